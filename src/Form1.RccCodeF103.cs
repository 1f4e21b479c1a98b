/*
 * Builds, in the shared string V.Out_RCC, the C source of an RCC_Configuration function that
 * resets the clock controller, sets flash wait states from f_sysclk and applies the clock choices
 * made on the form. The choices are read in a fixed order: clock security check box, clock output,
 * AHB, APB1, APB2 and ADC prescalers, then the system clock source with its PLL settings. Each
 * choice appends its own block of C text. V.Out_RCC is overwritten at the start of every call, so
 * each call replaces the previous text instead of adding to it. f_sysclk is compared as hertz and
 * must already match the chosen clocks, or the latency line will not fit them.
 */

using System.Windows.Forms;
using System;


namespace Wiz_ARM
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        // Конфигурирование RCC
        private void RCC_outstring_f103()
        {
            // Local flag that records whether the HSE enable-and-wait lines have already been
            // appended in this call, so a later branch does not emit them a second time; it starts
            // false on every call.
            bool hse_on = false;
            V.Out_RCC = "";

            // Plain assignment, not +=, starts the text fresh; the function header opened here is
            // closed by the single brace appended as the last step of this method.
            V.Out_RCC = "\n\n  //Конфигурирование RCC\n"
            + "void RCC_Configuration(void)\n{";
            // The generated reset first turns HSI on and waits for it, so the target has a running
            // clock before the lines below clear the clock source selection and turn the other
            // oscillators and the PLL off.
            V.Out_RCC += "\n        /*RCC_DeInit*/\n"
            + "RCC->CR |= RCC_CR_HSION; // Set HSION bit";
            V.Out_RCC += "\n" + "while ((RCC->CR & RCC_CR_HSIRDY) == 0); {} //Wait for HSIRDY = 1 (HSI is ready)";
            V.Out_RCC += "\n" + "RCC->CFGR &= (uint32_t)0xF8FF0000; // Reset SW, HPRE, PPRE1, PPRE2, ADCPRE and MCO bits";
            V.Out_RCC += "\n" + "RCC->CR &= (uint32_t)0xFEF6FFFF; // Reset HSEON, CSSON and PLLON bits";
            V.Out_RCC += "\n" + "RCC->CR &= (uint32_t)0xFFFBFFFF; // Reset HSEBYP bit";
            V.Out_RCC += "\n" + "RCC->CFGR &= (uint32_t)0xFF80FFFF; // Reset PLLSRC, PLLXTPRE, PLLMUL[3:0] and USBPRE bits";
            V.Out_RCC += "\n" + "RCC->CIR = (uint32_t)0x009F0000; // Disable all interrupts and clear pending bits";
            // The latency field is cleared before exactly one wait-state value is ORed in below,
            // so the field ends up holding only that value whatever it held before.
            V.Out_RCC += "\n" + "FLASH->ACR |= FLASH_ACR_PRFTBE; // Enable Prefetch Buffer";
            V.Out_RCC += "\n" + "FLASH->ACR &= ~FLASH_ACR_LATENCY; // Reset Prefetch Buffer";

            // Thresholds are inclusive: 24000000 gives zero wait states, 36000000 gives one, and
            // 72000000 falls to the last branch and gives two. These lines come before any clock
            // switch in the generated code, so the wait states are set before SYSCLK rises.
            if (f_sysclk <= 24000000)
                V.Out_RCC += "\n" + "FLASH->ACR |= FLASH_ACR_LATENCY_0; // Zero wait state";
            else if (f_sysclk <= 48000000)
                V.Out_RCC += "\n" + "FLASH->ACR |= FLASH_ACR_LATENCY_1; // One wait state";
            else
                V.Out_RCC += "\n" + "FLASH->ACR |= FLASH_ACR_LATENCY_2; // Two wait states";
            // Clock security is only switched on when the box is ticked; otherwise nothing is
            // emitted, and the reset lines above have already cleared it.
            if (ch_rcc_csson.Checked)
            {

                V.Out_RCC += "\n" + "RCC->CR |= RCC_CR_CSSON; // Clock Security System enable";

                // Besides enabling CSS, a sample NMI handler that clears the CSS flag is appended
                // inside a C comment between two dashed separator lines, as a hint for the user
                // and not as code to run.
                V.Out_RCC += "\n" + "//-------------------------------------------------------------------";
                V.Out_RCC += "\n" + "/*Для исключения повторных вызовов в обработчике NMI необходимо сбросить флаг системы CSS:";
                V.Out_RCC += "\n" + "void NMI_Handler(void)  // Обработчик NMI вызывается при сбое HSE.\n{";
                V.Out_RCC += "\n" + "   // Сбросить флаг системы контроля CSS  ";
                V.Out_RCC += "\n" + "if (RCC->CIR & RCC_CIR_CSSF) RCC->CIR|=RCC_CIR_CSSC;\n}*/";
                V.Out_RCC += "\n" + "//-------------------------------------------------------------------";

            }
            //MCO
            // SelectedIndex is -1 when nothing is chosen, and no case of this switch or of the
            // ones below matches then. Nothing is appended for that field, and the generated code
            // leaves it as the reset lines left it.
            switch (cb_rcc_mco.SelectedIndex)
            {
                // Each case clears the MCO field first. Cases 1 to 4 then OR in the chosen source.
                // Case 0 only clears the field.
                case 0: V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_MCO; // No clock"; break;
                case 1: V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_MCO; // System clock (SYSCLK) selected";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_MCO_SYSCLK; // System clock (SYSCLK) selected"; break;
                case 2: V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_MCO; // HSI clock selected";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_MCO_HSI; // HSI clock selected"; break;
                case 3: V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_MCO; // HSE clock selected";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_MCO_HSE; // HSE clock selected"; break;
                case 4: V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_MCO; // PLL clock divided by 2 selected";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_MCO_PLLCLK_Div2; // PLL clock divided by 2 selected"; break;
            }
            // AHB
            // The combo box order must match these cases: indices 0 to 8 give dividers 1, 2, 4, 8,
            // 16, 64, 128, 256, 512. There is no divide-by-32 step, so index 5 already means 64.
            switch (cb_rcc_ahb.SelectedIndex)
            {
                // Index 0 only clears HPRE, because a cleared field is the not-divided setting;
                // every other case clears and then ORs in its divider.
                case 0 : V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK not divided"; break;
                case 1 : V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 2";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_HPRE_DIV2; // AHB SYSCLK divided by 2"; break;
                case 2 : V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 4";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_HPRE_DIV4; // AHB SYSCLK divided by 4"; break;
                case 3 : V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 8";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_HPRE_DIV8; // AHB SYSCLK divided by 8"; break;
                case 4 : V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 16";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_HPRE_DIV16; // AHB SYSCLK divided by 16"; break;
                case 5 : V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 64";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_HPRE_DIV64; // AHB SYSCLK divided by 64"; break;
                case 6 : V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 128";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_HPRE_DIV128; // AHB SYSCLK divided by 128"; break;
                case 7 : V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 256";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_HPRE_DIV256; // AHB SYSCLK divided by 256"; break;
                case 8 : V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 512";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_HPRE_DIV512; // AHB SYSCLK divided by 512"; break;
            }
            //APB1
            // Index i selects a divider of 2 to the power i, so index 3 gives HCLK/8 and index 4
            // gives HCLK/16. Index 0 only clears the field.
            switch (cb_rcc_apb1.SelectedIndex)
            {
                case 0 : V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_PPRE1; // APB1 HCLK not divided"; break;
                case 1 : V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_PPRE1; // APB1 HCLK divided by 2";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_PPRE1_DIV2; // APB1 HCLK divided by 2"; break;
                case 2 : V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_PPRE1; // APB1 HCLK divided by 4";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_PPRE1_DIV4; // APB1 HCLK divided by 4"; break;
                case 3 : V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_PPRE1; // APB1 HCLK divided by 8";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_PPRE1_DIV8; // APB1 HCLK divided by 8"; break;
                case 4 : V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_PPRE1; // APB1 HCLK divided by 16";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_PPRE1_DIV16; // APB1 HCLK divided by 16"; break;
            }
            // APB2
            // Same index-to-divider mapping as APB1, applied to the PPRE2 field: index 0 leaves
            // HCLK undivided and index 4 divides it by 16.
            switch (cb_rcc_apb2.SelectedIndex)
            {
                case 0: V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_PPRE2; // APB2 HCLK not divided"; break;
                case 1: V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_PPRE2; // APB2 HCLK divided by 2";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_PPRE2_DIV2; // APB2 HCLK divided by 2"; break;
                case 2: V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_PPRE2; // APB2 HCLK divided by 4";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_PPRE2_DIV4; // APB2 HCLK divided by 4"; break;
                case 3: V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_PPRE2; // APB2 HCLK divided by 8";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_PPRE2_DIV8; // APB2 HCLK divided by 8"; break;
                case 4: V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_PPRE2; // APB2 HCLK divided by 16";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_PPRE2_DIV16; // APB2 HCLK divided by 16"; break;
            } 
            // ADCpre
            switch (cb_rcc_adcpre.SelectedIndex)
            {
                // Here a cleared field already means PCLK2/2, so index 0 only clears it. Indices 1
                // to 3 give dividers 4, 6 and 8, which step by two rather than doubling.
                case 0: V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_ADCPRE; // ADCPRE PCLK2 divided by 2"; break;
                case 1: V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_ADCPRE; // ADCPRE PCLK2 divided by 4";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_ADCPRE_DIV4; // ADCPRE PCLK2 divided by 4"; break;
                case 2: V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_ADCPRE; // ADCPRE PCLK2 divided by 6";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_ADCPRE_DIV6; // ADCPRE PCLK2 divided by 6"; break;
                case 3: V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_ADCPRE; // ADCPRE PCLK2 divided by 8";
                    V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_ADCPRE_DIV8; // ADCPRE PCLK2 divided by 8"; break;
            }
            // Select System CLK
            // HSI
            if (cb_rcc_ssysclk.SelectedIndex == 0)
            {
                // Every source branch follows the same three steps: clear SW, OR in the new
                // source, then spin until the SWS status bits report that source is actually in
                // use.
                V.Out_RCC += "\n" + "RCC->CFGR &= ~RCC_CFGR_SW; // Reset system clock source";
                V.Out_RCC += "\n" + "RCC->CFGR |= RCC_CFGR_SW_HSI; // Select HSI as system clock source";
                V.Out_RCC += "\n" + "while ((RCC->CFGR & (uint32_t)RCC_CFGR_SWS) != (uint32_t)RCC_CFGR_SWS_HSI){} // Wait till HSI is used as system clock source";
            }
            // HSE
            if (cb_rcc_ssysclk.SelectedIndex == 1 && hse_on == false)
            {
                // HSE must be running before it can be selected, so the enable and the HSERDY wait
                // come before the switch lines.
                V.Out_RCC += "\nRCC->CR |= RCC_CR_HSEON; // Enable HSE";
                V.Out_RCC += "\nwhile ((RCC->CR & RCC_CR_HSERDY) == 0); {} //Wait for HSERDY = 1 (HSE is ready)";
                // Marks HSE as started, so no later branch in this call emits the enable-and-wait
                // again.
                hse_on = true;
                V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_SW; // Reset system clock source";
                V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_SW_HSE; // Select HSE as system clock source";
                V.Out_RCC += "\nwhile ((RCC->CFGR & (uint32_t)RCC_CFGR_SWS) != (uint32_t)RCC_CFGR_SWS_HSE){} // Wait till HSE is used as system clock source";
            }
            //HSEBYP
            if (cb_rcc_ssysclk.SelectedIndex == 2 && hse_on == false)
            {
                // Emits the register writes of the HSE branch, with HSEBYP set before HSE is
                // enabled, so HSE takes the external clock.
                V.Out_RCC += "\nRCC->CR |= RCC_CR_HSEBYP; // HSE oscillator bypassed with external clock";
                V.Out_RCC += "\nRCC->CR |= RCC_CR_HSEON; // Enable HSEBYP";
                V.Out_RCC += "\nwhile ((RCC->CR & RCC_CR_HSERDY) == 0); {} //Wait for HSERDY = 1 (HSE is ready)";
                hse_on = true;
                V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_SW; // Reset system clock source";
                V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_SW_HSE; // Select HSEBYP as system clock source";
                V.Out_RCC += "\nwhile ((RCC->CFGR & (uint32_t)RCC_CFGR_SWS) != (uint32_t)RCC_CFGR_SWS_HSE){} // Wait till HSEBYP is used as system clock source";
            }
            // PLL
            if (cb_rcc_ssysclk.SelectedIndex == 3)
            {
                // Index 1 feeds the PLL from HSE. Any other index, including -1, falls to the else
                // branch and selects HSI/2.
                if (cb_rcc_pllsrc.SelectedIndex == 1)
                {
                    // The HSE start-up lines are added here only if no earlier branch has emitted
                    // them, and the flag is set afterwards.
                    if (hse_on == false)
                    {
                        V.Out_RCC += "\nRCC->CR |= RCC_CR_HSEON; // Enable HSE";
                        V.Out_RCC += "\nwhile ((RCC->CR & RCC_CR_HSERDY) == 0); {} //Wait for HSERDY = 1 (HSE is ready)";
                        hse_on = true;
                    }
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLSRC_HSE; // Clock from HSE selected as the PLL input clock";
                    
                    // Index 0 clears PLLXTPRE so the PLL gets undivided HSE. Any other index sets
                    // the bit and halves HSE first.
                    if (cb_rcc_pllxtpre.SelectedIndex == 0)
                    {
                        V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLXTPRE_HSE_Div2; // HSE clock not divided";
                    }
                    else
                    {
                        V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLXTPRE_HSE_Div2; // HSE clock divided by 2";
                    }
                }
                else
                {
                    
                    // Clearing PLLSRC is what selects HSI/2; no divider choice is emitted on this
                    // path.
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLSRC_HSE; // Clock from HSI/2 selected as the PLL input clock";
                }
                //  множитель PLL
                V.Out_RCC += "\n   //  множитель PLL";
                // Index i gives a multiplier of i+2, so index 0 is x2, index 7 is x9 and index 14
                // is x16. With an 8 MHz HSE, undivided, index 7 gives 72 MHz. Case 0 only clears
                // PLLMULL, because a cleared field means x2.
                switch (cb_rcc_plmn.SelectedIndex)
                {
                    case 0: V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx2"; break;
                    case 1: V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx3";
                        V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL3;"; break;
                    case 2: V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx4";
                        V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL4;"; break;
                    case 3: V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx5";
                        V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL5;"; break;
                    case 4: V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx6";
                        V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL6;"; break;
                    case 5: V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx7";
                        V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL7;"; break;
                    case 6: V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx8";
                        V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL8;"; break;
                    case 7: V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx9";
                        V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL9;"; break;
                    case 8: V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx10";
                        V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL10;"; break;
                    case 9: V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx11";
                        V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL11;"; break;
                    case 10: V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx12";
                        V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL12;"; break;
                    case 11: V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx13";
                        V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL13;"; break;
                    case 12: V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx14";
                        V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL14;"; break;
                    case 13: V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx15";
                        V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL15;"; break;
                    case 14: V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL; // PLLCLKx16";
                        V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL16;"; break;
                }
                // Source, divider and multiplier are all written before PLLON, and PLLRDY is
                // awaited before SW selects the PLL, so the switch happens only once the PLL has
                // locked.
                V.Out_RCC += "\nRCC->CR |= RCC_CR_PLLON; // Enable PLL";
                V.Out_RCC += "\nwhile((RCC->CR & RCC_CR_PLLRDY) == 0) {}";
                V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_SW; // Reset system clock source";
                V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_SW_PLL; // Select PLL as system clock source";
                // Unlike the HSI and HSE branches, this wait compares SWS with a literal value
                // instead of a named constant.
                V.Out_RCC += "\nwhile ((RCC->CFGR & (uint32_t)RCC_CFGR_SWS) != (uint32_t)0x08){} // Wait till PLL is used as system clock source";
            }
            // Closes the generated function body opened at the start of the text. This brace is
            // appended whichever branches ran, so the output is always a complete C function.
            V.Out_RCC += "\n}";
        }
    }
}
