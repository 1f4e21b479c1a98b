/*
 * Builds the C source of an RCC_Configuration function as one string, from the state of the form's
 * controls. The method first emits a reset sequence and then appends the clock-output,
 * bus-prescaler, ADC-prescaler and system-clock statements in a fixed order to V.Out_RCC. The
 * order of the appends becomes the order of the register writes in the generated C, so the
 * prescalers and the clock output are set before the system clock is switched. On the PLL path,
 * the source, pre-divider and multiplier are written before the PLL is turned on. Most combo boxes
 * add nothing for their group when nothing is selected; the PLL source box instead falls back to
 * the HSI/2 branch.
 */
using System.Windows.Forms;

namespace Wiz_ARM
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads only the current state of the controls and returns nothing; the caller takes the
        /// finished text from V.Out_RCC afterwards. Because the text is rebuilt from an empty
        /// string, calling the method again after the user changes a control produces a complete
        /// new function rather than appending to the old one.
        /// </summary>
        void RCC_outstring_f100()
        {
            V.Out_RCC = "";
            // The header and opening brace written here are closed by the single brace appended at
            // the end of the method. Every branch in between must therefore add only statements
            // and never an unmatched brace.
            V.Out_RCC = "\n\n  //Конфигурирование RCC\nvoid RCC_Configuration(void)\n{";
            // The reset sequence comes first. HSI is switched on and awaited before the masks
            // clear the clock-switch, prescaler, output and PLL fields, and CFGR2 is ANDed with
            // zero. Each later OR into CFGR relies on its field having been cleared here or by the
            // matching clear line just before it.
            V.Out_RCC += "\n        /*RCC_DeInit*/\nRCC->CR |= RCC_CR_HSION; // Set HSION bit" +
           "\nwhile ((RCC->CR & RCC_CR_HSIRDY) == 0); {} //Wait for HSIRDY = 1 (HSI is ready)" +
            "\nRCC->CFGR &= (uint32_t)0xF8FF0000; // Reset SW, HPRE, PPRE1, PPRE2, ADCPRE and MCO bits" +
           "\nRCC->CR &= (uint32_t)0xFEF6FFFF; // Reset HSEON, CSSON and PLLON bits" +
           "\nRCC->CR &= (uint32_t)0xFFFBFFFF; // Reset HSEBYP bit" +
            "\nRCC->CFGR &= (uint32_t)0xFFC0FFFF; // Reset PLLSRC, PLLXTPRE, PLLMUL[3:0] bits" +
           "\nRCC->CIR = (uint32_t)0x009F0000; // Disable all interrupts and clear pending bits" +
            "\nRCC->CFGR2 &= (uint32_t)0x00000000; // Reset CFGR2 register";
            // Clock security is enabled only when the box is checked. The block also appends a
            // commented-out NMI handler sample that clears the CSS flag, so that the NMI is not
            // raised again after an HSE failure.
            if (ch_rcc_csson.Checked)
            {
                V.Out_RCC += "\nRCC->CR |= RCC_CR_CSSON; // Clock Security System enable" +
                 "\n//-------------------------------------------------------------------" +
                "\n/*Для исключения повторных вызовов в обработчике NMI необходимо сбросить флаг системы CSS:" +
                "\nvoid NMI_Handler(void)  // Обработчик NMI вызывается при сбое HSE.\n{" +
                "\n   // Сбросить флаг системы контроля CSS  " +
                "\nif (RCC->CIR & RCC_CIR_CSSF) RCC->CIR|=RCC_CIR_CSSC;\n}*/" +
                "\n//-------------------------------------------------------------------";
            }
            // Each case first clears the whole MCO field and then ORs in one source, so the result
            // does not depend on bits left from earlier. Index 0 emits only the clear, which
            // leaves the output off, and index 4 outputs the PLL clock halved. The case numbers
            // must match the item order of cb_rcc_mco.
            switch (cb_rcc_mco.SelectedIndex)
            {
                case 0:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_MCO; // No clock";
                    break;
                case 1:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_MCO; // System clock (SYSCLK) selected" +
                    "\nRCC->CFGR |= RCC_CFGR_MCO_SYSCLK; // System clock (SYSCLK) selected";
                    break;
                case 2:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_MCO; // HSI clock selected" +
                    "\nRCC->CFGR |= RCC_CFGR_MCO_HSI; // HSI clock selected";
                    break;
                case 3:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_MCO; // HSE clock selected" +
                    "\nRCC->CFGR |= RCC_CFGR_MCO_HSE; // HSE clock selected";
                    break;
                case 4:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_MCO; // PLL clock divided by 2 selected" +
                    "\nRCC->CFGR |= RCC_CFGR_MCO_PLLCLK_Div2; // PLL clock divided by 2 selected";
                    break;
            }
            // AHB prescaler: index 0 leaves HPRE cleared, so SYSCLK is not divided. For indexes 1
            // to 4 the divisor is 2 to the power of the index; for example, index 3 emits
            // HPRE_DIV8. For indexes 5 to 8 the divisor is 2 to the power of the index plus one,
            // so index 5 emits HPRE_DIV64. There is no divide-by-32 case, so the combo box items
            // must skip it as well.
            switch (cb_rcc_ahb.SelectedIndex)
            {
                case 0:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK not divided";
                    break;
                case 1:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 2" +
                    "\nRCC->CFGR |= RCC_CFGR_HPRE_DIV2; // AHB SYSCLK divided by 2";
                    break;
                case 2:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 4" +
                    "\nRCC->CFGR |= RCC_CFGR_HPRE_DIV4; // AHB SYSCLK divided by 4";
                    break;
                case 3:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 8" +
                    "\nRCC->CFGR |= RCC_CFGR_HPRE_DIV8; // AHB SYSCLK divided by 8";

                    break;
                case 4:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 16" +
                    "\nRCC->CFGR |= RCC_CFGR_HPRE_DIV16; // AHB SYSCLK divided by 16";
                    break;
                case 5:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 64" +
                    "\nRCC->CFGR |= RCC_CFGR_HPRE_DIV64; // AHB SYSCLK divided by 64";
                    break;
                case 6:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 128" +
                    "\nRCC->CFGR |= RCC_CFGR_HPRE_DIV128; // AHB SYSCLK divided by 128";
                    break;
                case 7:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 256" +
                    "\nRCC->CFGR |= RCC_CFGR_HPRE_DIV256; // AHB SYSCLK divided by 256";
                    break;
                case 8:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 512" +
                    "\nRCC->CFGR |= RCC_CFGR_HPRE_DIV512; // AHB SYSCLK divided by 512";
                    break;
            }
            // APB1 follows the same pattern, with the divisor equal to 2 to the power of the
            // index. Index 0 is undivided, index 2 emits PPRE1_DIV4 and index 4 emits PPRE1_DIV16.
            switch (cb_rcc_apb1.SelectedIndex)
            {
                case 0:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE1; // APB1 HCLK not divided";
                    break;
                case 1:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE1; // APB1 HCLK divided by 2" +
                    "\nRCC->CFGR |= RCC_CFGR_PPRE1_DIV2; // APB1 HCLK divided by 2";
                    break;
                case 2:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE1; // APB1 HCLK divided by 4" +
                    "\nRCC->CFGR |= RCC_CFGR_PPRE1_DIV4; // APB1 HCLK divided by 4";
                    break;
                case 3:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE1; // APB1 HCLK divided by 8" +
                    "\nRCC->CFGR |= RCC_CFGR_PPRE1_DIV8; // APB1 HCLK divided by 8";
                    break;
                case 4:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE1; // APB1 HCLK divided by 16" +
                    "\nRCC->CFGR |= RCC_CFGR_PPRE1_DIV16; // APB1 HCLK divided by 16";
                    break;
            }
            // APB2 uses the same index-to-divisor mapping as APB1 but on the PPRE2 field; for
            // example, index 1 emits PPRE2_DIV2 and index 3 emits PPRE2_DIV8.
            switch (cb_rcc_apb2.SelectedIndex)
            {
                case 0:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE2; // APB2 HCLK not divided";
                    break;
                case 1:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE2; // APB2 HCLK divided by 2" +
                    "\nRCC->CFGR |= RCC_CFGR_PPRE2_DIV2; // APB2 HCLK divided by 2";
                    break;
                case 2:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE2; // APB2 HCLK divided by 4" +
                    "\nRCC->CFGR |= RCC_CFGR_PPRE2_DIV4; // APB2 HCLK divided by 4";
                    break;
                case 3:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE2; // APB2 HCLK divided by 8" +
                    "\nRCC->CFGR |= RCC_CFGR_PPRE2_DIV8; // APB2 HCLK divided by 8";
                    break;
                case 4:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE2; // APB2 HCLK divided by 16" +
                    "\nRCC->CFGR |= RCC_CFGR_PPRE2_DIV16; // APB2 HCLK divided by 16";
                    break;
            }
            // For the ADC prescaler the divisor is 2 times (index plus 1). Index 0 emits only the
            // clear, which the emitted comment names as PCLK2 divided by 2, and index 3 emits
            // ADCPRE_DIV8. Unlike the bus prescalers, the lowest choice here still divides.
            switch (cb_rcc_adcpre.SelectedIndex)
            {
                case 0:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_ADCPRE; // ADCPRE PCLK2 divided by 2";
                    break;
                case 1:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_ADCPRE; // ADCPRE PCLK2 divided by 4" +
                    "\nRCC->CFGR |= RCC_CFGR_ADCPRE_DIV4; // ADCPRE PCLK2 divided by 4";
                    break;
                case 2:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_ADCPRE; // ADCPRE PCLK2 divided by 6" +
                    "\nRCC->CFGR |= RCC_CFGR_ADCPRE_DIV6; // ADCPRE PCLK2 divided by 6";
                    break;
                case 3:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_ADCPRE; // ADCPRE PCLK2 divided by 8" +
                    "\nRCC->CFGR |= RCC_CFGR_ADCPRE_DIV8; // ADCPRE PCLK2 divided by 8";
                    break;
            }
            // The system clock source is chosen by index 0 to 3 in separate if blocks, and only
            // one of them can match. Index 0 selects HSI, which the reset sequence has already
            // started and awaited, so no enable line or ready wait is emitted before the switch.
            // The final loop polls SWS until the hardware reports HSI.
            if (cb_rcc_ssysclk.SelectedIndex == 0)
            {
                V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_SW; // Reset system clock source" +
                 "\nRCC->CFGR |= RCC_CFGR_SW_HSI; // Select HSI as system clock source" +
    "\nwhile ((RCC->CFGR & (uint32_t)RCC_CFGR_SWS) != (uint32_t)RCC_CFGR_SWS_HSI){} // Wait till HSI is used as system clock source";
            }
            // HSE must be running before it is selected. The enable line and the HSERDY wait
            // therefore come before SW is changed, and the last loop waits on SWS until the switch
            // has taken effect.
            if (cb_rcc_ssysclk.SelectedIndex == 1)
            {
                V.Out_RCC += "\nRCC->CR |= RCC_CR_HSEON; // Enable HSE" +
       "\nwhile ((RCC->CR & RCC_CR_HSERDY) == 0); {} //Wait for HSERDY = 1 (HSE is ready)" +
       "\nRCC->CFGR &= ~RCC_CFGR_SW; // Reset system clock source" +
       "\nRCC->CFGR |= RCC_CFGR_SW_HSE; // Select HSE as system clock source" +
    "\nwhile ((RCC->CFGR & (uint32_t)RCC_CFGR_SWS) != (uint32_t)RCC_CFGR_SWS_HSE){} // Wait till HSE is used as system clock source";
            }
            if (cb_rcc_ssysclk.SelectedIndex == 2)
            {
                V.Out_RCC += "\nRCC->CR |= RCC_CR_HSEBYP; // HSE oscillator bypassed with external clock" +
         "\nRCC->CR |= RCC_CR_HSEON; // Enable HSEBYP" +
         "\nwhile ((RCC->CR & RCC_CR_HSERDY) == 0); {} //Wait for HSERDY = 1 (HSE is ready)" +
         "\nRCC->CFGR &= ~RCC_CFGR_SW; // Reset system clock source" +
         "\nRCC->CFGR |= RCC_CFGR_SW_HSE; // Select HSEBYP as system clock source" +
    "\nwhile ((RCC->CFGR & (uint32_t)RCC_CFGR_SWS) != (uint32_t)RCC_CFGR_SWS_HSE){} // Wait till HSEBYP is used as system clock source";
            }
            // On the PLL path, the input selection and the multiplier are written first, then
            // PLLON and the PLLRDY wait, and only after that is SW set to PLL. If any
            // SelectedIndex is outside 0 to 3, no clock switch is emitted and the generated code
            // stays on HSI from the reset sequence.
            if (cb_rcc_ssysclk.SelectedIndex == 3)
            {
                // Only index 1 of cb_rcc_pllsrc feeds the PLL from HSE through PREDIV1. Every
                // other index, including no selection, falls to the HSI/2 branch. HSE is enabled
                // and awaited here, because the switch for this index does not pass through the
                // HSE-only block above.
                if (cb_rcc_pllsrc.SelectedIndex == 1)
                {
                    V.Out_RCC += "\nRCC->CR |= RCC_CR_HSEON; // Enable HSE" +
    "\nwhile ((RCC->CR & RCC_CR_HSERDY) == 0); {} //Wait for HSERDY = 1 (HSE is ready)" +
    "\nRCC->CFGR |= RCC_CFGR_PLLSRC_PREDIV1; // Clock from PREDIV1 selected as the PLL input clock" +
                    "\n    //  делитель HSE PREDIV1";
                    // The pre-divider value is the index plus 1, so index 2 emits PREDIV1_DIV3 and
                    // index 15 emits PREDIV1_DIV16. The line assigns CFGR2 with = rather than
                    // ORing into it, so the whole register takes the selected value. With no
                    // selection, nothing is written and CFGR2 keeps the zero from the reset
                    // sequence.
                    switch (cb_rcc_prediv1.SelectedIndex)
                    {
                        case 0:
                            V.Out_RCC += "\nRCC->CFGR2 = RCC_CFGR2_PREDIV1_DIV1; // HSE PREDIV1 / 1";
                            break;
                        case 1:
                            V.Out_RCC += "\nRCC->CFGR2 = RCC_CFGR2_PREDIV1_DIV2; // HSE PREDIV1 / 2";
                            break;
                        case 2:
                            V.Out_RCC += "\nRCC->CFGR2 = RCC_CFGR2_PREDIV1_DIV3; // HSE PREDIV1 / 3";
                            break;
                        case 3:
                            V.Out_RCC += "\nRCC->CFGR2 = RCC_CFGR2_PREDIV1_DIV4; // HSE PREDIV1 / 4";
                            break;
                        case 4:
                            V.Out_RCC += "\nRCC->CFGR2 = RCC_CFGR2_PREDIV1_DIV5; // HSE PREDIV1 / 5";
                            break;
                        case 5:
                            V.Out_RCC += "\nRCC->CFGR2 = RCC_CFGR2_PREDIV1_DIV6; // HSE PREDIV1 / 6";
                            break;
                        case 6:
                            V.Out_RCC += "\nRCC->CFGR2 = RCC_CFGR2_PREDIV1_DIV7; // HSE PREDIV1 / 7";
                            break;
                        case 7:
                            V.Out_RCC += "\nRCC->CFGR2 = RCC_CFGR2_PREDIV1_DIV8; // HSE PREDIV1 / 8";
                            break;
                        case 8:
                            V.Out_RCC += "\nRCC->CFGR2 = RCC_CFGR2_PREDIV1_DIV9; // HSE PREDIV1 / 9";
                            break;
                        case 9:
                            V.Out_RCC += "\nRCC->CFGR2 = RCC_CFGR2_PREDIV1_DIV10; // HSE PREDIV1 / 10";
                            break;
                        case 10:
                            V.Out_RCC += "\nRCC->CFGR2 = RCC_CFGR2_PREDIV1_DIV11; // HSE PREDIV1 / 11";
                            break;
                        case 11:
                            V.Out_RCC += "\nRCC->CFGR2 = RCC_CFGR2_PREDIV1_DIV12; // HSE PREDIV1 / 12";
                            break;
                        case 12:
                            V.Out_RCC += "\nRCC->CFGR2 = RCC_CFGR2_PREDIV1_DIV13; // HSE PREDIV1 / 13";
                            break;
                        case 13:
                            V.Out_RCC += "\nRCC->CFGR2 = RCC_CFGR2_PREDIV1_DIV14; // HSE PREDIV1 / 14";
                            break;
                        case 14:
                            V.Out_RCC += "\nRCC->CFGR2 = RCC_CFGR2_PREDIV1_DIV15; // HSE PREDIV1 / 15";
                            break;
                        case 15:
                            V.Out_RCC += "\nRCC->CFGR2 = RCC_CFGR2_PREDIV1_DIV16; // HSE PREDIV1 / 16";
                            break;
                    
                    }
                }
                else
                {
                    // In the HSI/2 case CFGR2 is not touched and keeps the value from the reset.
                    // Only the PLLSRC bit is cleared, so that the PLL input is HSI divided by 2.
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLSRC_PREDIV1; // Clock from HSI/2 selected as the PLL input clock";
                }
                    V.Out_RCC += "\n   //  множитель PLL";
                    // The multiplier is the index plus 2. Index 0 emits only the clear, which
                    // leaves PLLMULL at zero, and the emitted comment calls that x2. Index 7 emits
                    // PLLMULL9, so with the HSI/2 input the PLL output is nine times half the HSI
                    // frequency. The multiplier is written even when nothing is selected in
                    // cb_rcc_plmn, in which case the field stays at its reset value.
                    switch (cb_rcc_plmn.SelectedIndex)
                {
                        case 0:
                            V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx2";
                            break;
                        case 1:
                            V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx3" +
                            "\nRCC->CFGR |= RCC_CFGR_PLLMULL3;";
                            break;
                        case 2:
                            V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx4" +
                            "\nRCC->CFGR |= RCC_CFGR_PLLMULL4;";
                            break;
                        case 3:
                            V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx5" +
                            "\nRCC->CFGR |= RCC_CFGR_PLLMULL5;";
                            break;
                        case 4:
                            V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx6" +
                            "\nRCC->CFGR |= RCC_CFGR_PLLMULL6;";
                            break;
                        case 5:
                            V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx7" +
                            "\nRCC->CFGR |= RCC_CFGR_PLLMULL7;";
                            break;
                        case 6:
                            V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx8" +
                            "\nRCC->CFGR |= RCC_CFGR_PLLMULL8;";
                            break;
                        case 7:
                            V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx9" +
                            "\nRCC->CFGR |= RCC_CFGR_PLLMULL9;";
                            break;
                        case 8:
                            V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx10" +
                            "\nRCC->CFGR |= RCC_CFGR_PLLMULL10;";
                            break;
                        case 9:
                            V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx11" +
                            "\nRCC->CFGR |= RCC_CFGR_PLLMULL11;";
                            break;
                        case 10:
                            V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx12" +
                            "\nRCC->CFGR |= RCC_CFGR_PLLMULL12;";
                            break;
                        case 11:
                            V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx13" +
                            "\nRCC->CFGR |= RCC_CFGR_PLLMULL13;";
                            break;
                        case 12:
                            V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx14" +
                            "\nRCC->CFGR |= RCC_CFGR_PLLMULL14;";
                            break;
                        case 13:
                            V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx15" +
                            "\nRCC->CFGR |= RCC_CFGR_PLLMULL15;";
                            break;
                        case 14:
                            V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx16" +
                            "\nRCC->CFGR |= RCC_CFGR_PLLMULL16;";
                            break;
                    }
                   // The PLL is turned on only after its source and multiplier are in place. The
                   // code then waits for PLLRDY, switches SW to PLL, and polls SWS until the
                   // hardware reports that the PLL is driving the system clock.
                   V.Out_RCC +=  "\nRCC->CR |= RCC_CR_PLLON; // Enable PLL" +
                    "\nwhile((RCC->CR & RCC_CR_PLLRDY) == 0) {}" +
                    "\nRCC->CFGR &= ~RCC_CFGR_SW; // Reset system clock source" +
                    "\nRCC->CFGR |= RCC_CFGR_SW_PLL; // Select PLL as system clock source" +
                    "\nwhile ((RCC->CFGR & (uint32_t)RCC_CFGR_SWS) != (uint32_t)0x08){} // Wait till PLL is used as system clock source";
            }
            // Closes the function opened in the header. It is appended on every path, including
            // when no system clock source is selected.
            V.Out_RCC += "\n}";
        }

    }
}
