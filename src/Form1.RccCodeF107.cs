/*
 * Builds the C source of an RCC_Configuration function as one string, from the clock choices the
 * user made on the form's check boxes and combo boxes. The register writes are appended in the
 * order the chip must run them. The emitted function first returns the clock controller to its
 * reset state on HSI, then sets flash wait states, clock security, the clock output pin and the
 * bus and ADC prescalers. It then brings up HSE, PREDIV2, PLL3, PREDIV1, PLL2 and the main PLL
 * only as the choices need them, and switches the system clock last. Two local flags make sure the
 * HSE start-up and the PREDIV2 setup are each emitted at most once, even when several branches
 * depend on them. The finished text is left in V.Out_RCC, and nothing is returned.
 */
using System;
using System.Windows.Forms;

namespace Wiz_ARM
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Секция RCC_F107
        /// <summary>
        /// Reads f_sysclk and each combo box's SelectedIndex as they are at call time, so it must
        /// run after those values reflect the user's latest choices. No switch has a default case,
        /// so an index outside the listed cases, such as -1 for an empty box, falls through with no
        /// output and that register write is simply left out of the generated function.
        /// </summary>
        private void RCC_outstring_f107()
        {
            // Becomes true once HSEON and its ready-wait loop have been appended. Every branch
            // that needs HSE checks this flag first, so the generated code enables HSE only once,
            // even when the system clock, PLL2/PLL3 and the PLL source all use it.
            Boolean hse_on=false;
            // Guards the PREDIV2 divider block so its lines are appended at most once.
            Boolean pren = false;
            V.Out_RCC = "";
            // Plain assignment rather than +=, so each call throws away any earlier result and
            // starts a new function from its header.
            V.Out_RCC = "\n\n  //Конфигурирование RCC\nvoid RCC_Configuration(void)\n{";
            // The emitted reset turns HSI on and waits for it before clearing the switch,
            // prescaler, HSE and PLL bits, so the core keeps a running clock while everything else
            // is returned to its reset state.
            V.Out_RCC += "\n        /*RCC_DeInit*/\nRCC->CR |= RCC_CR_HSION; // Set HSION bit";
            V.Out_RCC += "\nwhile ((RCC->CR & RCC_CR_HSIRDY) == 0); {} //Wait for HSIRDY = 1 (HSI is ready)";
            V.Out_RCC += "\nRCC->CFGR &= (uint32_t)0xF8FF0000; // Reset SW, HPRE, PPRE1, PPRE2, ADCPRE and MCO bits";
            V.Out_RCC += "\nRCC->CR &= (uint32_t)0xFEF6FFFF; // Reset HSEON, CSSON and PLLON bits";
            V.Out_RCC += "\nRCC->CR &= (uint32_t)0xFFFBFFFF; // Reset HSEBYP bit";
            V.Out_RCC += "\nRCC->CFGR &= (uint32_t)0xFF80FFFF; // Reset PLLSRC, PLLXTPRE, PLLMUL[3:0] and USBPRE bits";
            // CFGR2 is cleared completely here, so every PREDIV, PLL2, PLL3 and I2S source field
            // written later with |= or &= starts from zero.
            V.Out_RCC += "\nRCC->CFGR2 &= (uint32_t)0x00000000; // Reset CFGR2 register";
            V.Out_RCC += "\nRCC->CIR = (uint32_t)0x009F0000; // Disable all interrupts and clear pending bits";
            V.Out_RCC += "\nFLASH->ACR |= FLASH_ACR_PRFTBE; // Enable Prefetch Buffer";
            // The latency field is cleared first and exactly one wait-state value is ORed in
            // below, so older latency bits cannot combine with the new value.
            V.Out_RCC += "\nFLASH->ACR &= ~FLASH_ACR_LATENCY; // Reset Prefetch Buffer";
            //---
             if(f_sysclk <= 24000000)
             {
            // The wait state is chosen from f_sysclk in hertz. Up to 24 MHz gives zero wait
            // states, above 24 MHz up to 48 MHz gives one, and anything higher gives two; for
            // example, 72000000 takes the last branch. These lines come before any clock switch in
            // the output, so flash timing is already set when the faster clock takes over.
            V.Out_RCC += "\nFLASH->ACR |= FLASH_ACR_LATENCY_0; // Zero wait state";
             }
            else if(f_sysclk <= 48000000)
            {
                // Reached for 24000001 to 48000000 Hz inclusive; 36 MHz, for example, gets one
                // wait state.
                V.Out_RCC += "\nFLASH->ACR |= FLASH_ACR_LATENCY_1; // One wait state";
             }
            else
            {
                V.Out_RCC += "\nFLASH->ACR |= FLASH_ACR_LATENCY_2; // Two wait states";
            }
             // Text is appended only when the box is checked. No line is emitted to clear CSSON,
             // so an unchecked box depends on the earlier emitted reset, which already cleared
             // that bit.
             if (ch_rcc_csson.Checked)
             {
            V.Out_RCC += "\nRCC->CR |= RCC_CR_CSSON; // Clock Security System enable";
            V.Out_RCC += "\n//-------------------------------------------------------------------";
            // The NMI handler is emitted inside a C block comment as a template for the user to
            // copy. It clears the CSS flag so that the NMI does not fire again after an HSE
            // failure.
            V.Out_RCC += "\n/*Для исключения повторных вызовов в обработчике NMI необходимо сбросить флаг системы CSS:";
            V.Out_RCC += "\nvoid NMI_Handler(void)  // Обработчик NMI вызывается при сбое HSE.\n{";
            V.Out_RCC += "\n   // Сбросить флаг системы контроля CSS  ";
            V.Out_RCC += "\nif (RCC->CIR & RCC_CIR_CSSF) RCC->CIR|=RCC_CIR_CSSC;\n}*/";
            V.Out_RCC += "\n//-------------------------------------------------------------------";
             }
            // Index 0 only clears the MCO field. Every other case clears it and then ORs one
            // source in, because ORing alone would merge with bits already in the field. The
            // indices map to sources as follows: 1 SYSCLK, 2 HSI, 3 HSE, 4 PLL/2, 5 PLL2, 6
            // PLL3/2, 7 external XT1, 8 PLL3.
            switch(cb_rcc_mco.SelectedIndex) 
            {
                case 0:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_MCO; // No clock";
                    break;
                case 1:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_MCO; // Reset CFGR 24-27 bits";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_MCO_SYSCLK; // System clock (SYSCLK) selected";
                    break;
                case 2:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_MCO; // Reset CFGR 24-27 bits";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_MCO_HSI; // HSI clock selected";
                    break;
                case 3:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_MCO; // Reset CFGR 24-27 bits";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_MCO_HSE; // HSE clock selected";
                    break;
                case 4:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_MCO; // Reset CFGR 24-27 bits";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_MCO_PLLCLK_Div2; // PLL clock divided by 2 selected";
                    break;
                case 5:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_MCO; // Reset CFGR 24-27 bits";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_MCO_PLL2CLK; // PLL2 clock selected";
                    break;
                case 6:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_MCO; // Reset CFGR 24-27 bits";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_MCO_PLL3CLK_Div2; // PLL3 clock divided by 2 selected";
                    break;
                case 7:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_MCO; // Reset CFGR 24-27 bits";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_MCO_Ext_HSE; // XT1 external 3-25 MHz clock selected (for Ethernet)";
                    break;
                case 8:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_MCO; // Reset CFGR 24-27 bits";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_MCO_PLL3CLK; // PLL3 clock selected (for Ethernet)";
                    break;
            }
             // Uses the same clear-then-set pattern for the AHB prescaler. Indices 0 to 8 map to
             // divisors 1, 2, 4, 8, 16, 64, 128, 256 and 512, with no step at 32, so index 5 gives
             // SYSCLK/64. Case 0 needs only the clear, because a zero field means no division.
             switch (cb_rcc_ahb.SelectedIndex) 
            { 
                case 0:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK not divided";
                    break;
                case 1:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 2";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_HPRE_DIV2; // AHB SYSCLK divided by 2";
                    break;
                case 2:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 4";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_HPRE_DIV4; // AHB SYSCLK divided by 4";
                    break;
                case 3:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 8";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_HPRE_DIV8; // AHB SYSCLK divided by 8";
                    break;
                case 4:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 16";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_HPRE_DIV16; // AHB SYSCLK divided by 16";
                    break;
                case 5:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 64";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_HPRE_DIV64; // AHB SYSCLK divided by 64";
                    break;
                case 6:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 128";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_HPRE_DIV128; // AHB SYSCLK divided by 128";
                    break;
                case 7:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 256";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_HPRE_DIV256; // AHB SYSCLK divided by 256";
                    break;
                case 8:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_HPRE; // AHB SYSCLK divided by 512";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_HPRE_DIV512; // AHB SYSCLK divided by 512";
                    break;
             }
            // APB1 indices 0 to 4 select HCLK divisors 1, 2, 4, 8 and 16. For example, with HCLK
            // at 72 MHz, index 1 gives 36 MHz.
            switch (cb_rcc_apb1.SelectedIndex) 
            { 
                case 0:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE1; // APB1 HCLK not divided";
                    break;
                case 1:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE1; // APB1 HCLK divided by 2";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PPRE1_DIV2; // APB1 HCLK divided by 2";
                    break;
                case 2:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE1; // APB1 HCLK divided by 4";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PPRE1_DIV4; // APB1 HCLK divided by 4";
                    break;
                case 3:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE1; // APB1 HCLK divided by 8";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PPRE1_DIV8; // APB1 HCLK divided by 8";
                    break;
                case 4:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE1; // APB1 HCLK divided by 16";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PPRE1_DIV16; // APB1 HCLK divided by 16";
                    break;
             }
            // APB2 uses the same index-to-divisor table as APB1 but is chosen independently, so
            // the two buses can run at different rates.
            switch (cb_rcc_apb2.SelectedIndex) 
            { 
                case 0:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE2; // APB2 HCLK not divided";
                    break;
                case 1:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE2; // APB2 HCLK divided by 2";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PPRE2_DIV2; // APB2 HCLK divided by 2";
                    break;
                case 2:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE2; // APB2 HCLK divided by 4";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PPRE2_DIV4; // APB2 HCLK divided by 4";
                    break;
                case 3:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE2; // APB2 HCLK divided by 8";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PPRE2_DIV8; // APB2 HCLK divided by 8";
                    break;
                case 4:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PPRE2; // APB2 HCLK divided by 16";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PPRE2_DIV16; // APB2 HCLK divided by 16";
                    break;
             }
             // ADC divisors start at 2, not 1. Index 0 is the cleared field (PCLK2/2), and indices
             // 1 to 3 give /4, /6 and /8. With PCLK2 at 72 MHz, index 3 gives 9 MHz.
             switch (cb_rcc_adcpre.SelectedIndex) 
            { 
                case 0:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_ADCPRE; // ADCPRE PCLK2 divided by 2";
                    break;
                case 1:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_ADCPRE; // ADCPRE PCLK2 divided by 4";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_ADCPRE_DIV4; // ADCPRE PCLK2 divided by 4";
                    break;
                case 2:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_ADCPRE; // ADCPRE PCLK2 divided by 6";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_ADCPRE_DIV6; // ADCPRE PCLK2 divided by 6";
                    break;
                case 3:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_ADCPRE; // ADCPRE PCLK2 divided by 8";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_ADCPRE_DIV8; // ADCPRE PCLK2 divided by 8";
                    break;
             }
           // At most one of the four system-clock branches (indices 0 to 3) runs. Index 0 needs no
           // oscillator start-up, because the emitted function already enabled HSI and waited for
           // it at the top.
           if(cb_rcc_ssysclk.SelectedIndex == 0)
            {
                V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_SW; // Reset system clock source";
            V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_SW_HSI; // Select HSI as system clock source";
            V.Out_RCC += "\nwhile ((RCC->CFGR & (uint32_t)RCC_CFGR_SWS) != (uint32_t)RCC_CFGR_SWS_HSI){} // Wait till HSI is used as system clock source";
            }
           // On the HSE path, the enable and its ready-wait come before the switch, so SW names an
           // oscillator that is already running. The last loop then spins until the SWS status
           // field reports HSE in use.
           if (cb_rcc_ssysclk.SelectedIndex == 1)
           {
               // Nothing earlier sets hse_on, so on this path the enable lines are always emitted
               // and the flag is set for the branches that follow.
               if (hse_on == false)  
               {
                   V.Out_RCC += "\nRCC->CR |= RCC_CR_HSEON; // Enable HSE";
                   V.Out_RCC += "\nwhile ((RCC->CR & RCC_CR_HSERDY) == 0); {} //Wait for HSERDY = 1 (HSE is ready)";
                      hse_on=true;
               }
               V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_SW; // Reset system clock source";
               V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_SW_HSE; // Select HSE as system clock source";
               V.Out_RCC += "\nwhile ((RCC->CFGR & (uint32_t)RCC_CFGR_SWS) != (uint32_t)RCC_CFGR_SWS_HSE){} // Wait till HSE is used as system clock source";
            }
           if(cb_rcc_ssysclk.SelectedIndex == 2)
           {
               if (hse_on == false)  
               {
                   V.Out_RCC += "\nRCC->CR |= RCC_CR_HSEBYP; // HSE oscillator bypassed with external clock";
                   V.Out_RCC += "\nRCC->CR |= RCC_CR_HSEON;  // Enable HSEBYP";
                   V.Out_RCC += "\nwhile ((RCC->CR & RCC_CR_HSERDY) == 0); {} //Wait for HSERDY = 1 (HSEBYP is ready)";
                      hse_on=true;
               }
               V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_SW; // Reset system clock source";
               V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_SW_HSE; // Select HSEBYP as system clock source";
                V.Out_RCC += "\nwhile ((RCC->CFGR & (uint32_t)RCC_CFGR_SWS) != (uint32_t)RCC_CFGR_SWS_HSE){} // Wait till HSEBYP is used as system clock source";
            }
           // Runs whenever PLL2 or PLL3 is checked, whatever the system-clock choice, because both
           // PLLs take their input from HSE through PREDIV2. HSE is started here unless a
           // system-clock branch above already emitted it.
           if(ch_rcc_pll2.Checked || ch_rcc_pll3.Checked)
            {
               if (hse_on == false)  
               {
                   V.Out_RCC += "\nRCC->CR |= RCC_CR_HSEON; // Enable HSE";
                   V.Out_RCC += "\nwhile ((RCC->CR & RCC_CR_HSERDY) == 0); {} //Wait for HSERDY = 1 (HSE is ready)";
                      hse_on=true;
               }
               if (pren == false)
               {
                   V.Out_RCC += "\n    //  делитель HSE PREDIV2";
                   // PREDIV2 index i divides by i + 1, so indices 0 to 15 give /1 to /16. For
                   // example, index 4 with a 25 MHz HSE feeds 5 MHz to PLL2 and PLL3.
                   switch (cb_rcc_prediv2.SelectedIndex)
                   {
                       case 0:
                           V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV2; // Reset PREDIV2 bits, HSE PREDIV2 / 1";
                           break;
                       case 1:
                           V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV2; // Reset PREDIV2 bits";
                           V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV2_DIV2; // HSE PREDIV2 / 2";
                           break;
                       case 2:
                           V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV2; // Reset PREDIV2 bits";
                           V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV2_DIV3; // HSE PREDIV2 / 3";
                           break;
                       case 3:
                           V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV2; // Reset PREDIV2 bits";
                           V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV2_DIV4; // HSE PREDIV2 / 4";
                           break;
                       case 4:
                           V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV2; // Reset PREDIV2 bits";
                           V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV2_DIV5; // HSE PREDIV2 / 5";
                           break;
                       case 5:
                           V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV2; // Reset PREDIV2 bits";
                           V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV2_DIV6; // HSE PREDIV2 / 6";
                           break;
                       case 6:
                           V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV2; // Reset PREDIV2 bits";
                           V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV2_DIV7; // HSE PREDIV2 / 7";
                           break;
                       case 7:
                           V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV2; // Reset PREDIV2 bits";
                           V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV2_DIV8; // HSE PREDIV2 / 8";
                           break;
                       case 8:
                           V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV2; // Reset PREDIV2 bits";
                           V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV2_DIV9; // HSE PREDIV2 / 9";
                           break;
                       case 9:
                           V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV2; // Reset PREDIV2 bits";
                           V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV2_DIV10; // HSE PREDIV2 / 10";
                           break;
                       case 10:
                           V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV2; // Reset PREDIV2 bits";
                           V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV2_DIV11; // HSE PREDIV2 / 11";
                           break;
                       case 11:
                           V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV2; // Reset PREDIV2 bits";
                           V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV2_DIV12; // HSE PREDIV2 / 12";
                           break;
                       case 12:
                           V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV2; // Reset PREDIV2 bits";
                           V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV2_DIV13; // HSE PREDIV2 / 13";
                           break;
                       case 13:
                           V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV2; // Reset PREDIV2 bits";
                           V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV2_DIV14; // HSE PREDIV2 / 14";
                           break;
                       case 14:
                           V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV2; // Reset PREDIV2 bits";
                           V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV2_DIV15; // HSE PREDIV2 / 15";
                           break;
                       case 15:
                           V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV2; // Reset PREDIV2 bits";
                           V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV2_DIV16; // HSE PREDIV2 / 16";
                           break;
                   }
                   pren=true;
               }
            }
           // PLL3 is set up only after PREDIV2, so its input divider is already in place when the
           // PLL is enabled. The I2S source lines come after PLL3 is running.
           if(ch_rcc_pll3.Checked)
           {
               V.Out_RCC += "\n   //  множитель PLL3";
               // Indices 0 to 6 give multipliers 8 to 14, index 7 gives 16 and index 8 gives 20;
               // there is no 15. For example, 5 MHz from PREDIV2 with index 8 gives a 100 MHz PLL3
               // output.
               switch (cb_rcc_pll3.SelectedIndex) 
            {
                case 0:
                    V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PLL3MUL;";
                    V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PLL3MUL8; // PLL3 input clock * 8";
                    break;
                case 1:
                    V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PLL3MUL;";
                    V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PLL3MUL9; // PLL3 input clock * 9";
                    break;
                case 2:
                    V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PLL3MUL;";
                    V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PLL3MUL10; // PLL3 input clock * 10";
                    break;
                case 3:
                    V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PLL3MUL;";
                    V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PLL3MUL11; // PLL3 input clock * 11";
                    break;
                case 4:
                    V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PLL3MUL;";
                    V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PLL3MUL12; // PLL3 input clock * 12";
                    break;
                case 5:
                    V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PLL3MUL;";
                    V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PLL3MUL13; // PLL3 input clock * 13";
                    break;
                case 6:
                    V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PLL3MUL;";
                    V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PLL3MUL14; // PLL3 input clock * 14";
                    break;
                case 7:
                    V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PLL3MUL;";
                    V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PLL3MUL16; // PLL3 input clock * 16";
                    break;
                case 8:
                    V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PLL3MUL;";
                    V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PLL3MUL20; // PLL3 input clock * 20";
                    break;
            }
                // The generated loop blocks until PLL3 reports ready, so the I2S lines after it
                // never route a clock that has not locked.
                V.Out_RCC += "\nRCC->CR |= RCC_CR_PLL3ON; // PLL3 enable";
                V.Out_RCC += "\nwhile((RCC->CR & RCC_CR_PLL3RDY) == 0) {}";

                // Index 0 clears the source bit to keep SYSCLK, and any other index sets it for
                // PLL3. These lines are emitted only inside the PLL3 block. With PLL3 unchecked,
                // the I2S sources keep the zero that the earlier CFGR2 clear left in them.
                if (cb_rcc_i2s2s.SelectedIndex == 0) { V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_I2S2SRC; // I2S2 clock source SYSCLK"; }
                else { V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_I2S2SRC; // I2S2 clock source PLL3"; }

                if (cb_rcc_i2s3s.SelectedIndex == 0) { V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_I2S3SRC; // I2S3 clock source SYSCLK"; }
                else { V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_I2S3SRC; // I2S3 clock source PLL3"; }
            }
            // Index 3 makes the PLL the system clock. Everything up to the end of this block,
            // including the PLL multiplier and the final switch, is emitted only on this path, so
            // any other choice leaves the main PLL off.
            if (cb_rcc_ssysclk.SelectedIndex == 3)
            {
                // PLL source index 1 sends the PLL input through PREDIV1. Any other index takes
                // the else branch, which selects HSI/2 instead.
                if (cb_rcc_pllsrc.SelectedIndex == 1)
                {
                    // Skipped when the PLL2/PLL3 block above has already emitted the HSE start-up.
                    if (hse_on == false)  
                    {
                        V.Out_RCC += "\nRCC->CR |= RCC_CR_HSEON; // Enable HSE";
                        V.Out_RCC += "\nwhile ((RCC->CR & RCC_CR_HSERDY) == 0); {} //Wait for HSERDY = 1 (HSE is ready)";
                        hse_on=true;
                    }
                    V.Out_RCC += "\n    //  делитель HSE PREDIV1";
                    // PREDIV1 uses the same index-to-divisor rule as PREDIV2: index i divides by i
                    // + 1. For example, an 8 MHz HSE with index 1 gives 4 MHz to the PLL.
                    switch (cb_rcc_prediv1.SelectedIndex) 
                    {
                    case 0:
                        V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV1; // Reset PREDIV1 bits, HSE PREDIV1 / 1";
                        break;
                    case 1:
                        V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV1; // Reset PREDIV1 bits";
                        V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV1_DIV2; // HSE PREDIV1 / 2";
                        break;
                    case 2:
                        V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV1; // Reset PREDIV1 bits";
                        V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV1_DIV3; // HSE PREDIV1 / 3";
                        break;
                    case 3:
                        V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV1; // Reset PREDIV1 bits";
                        V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV1_DIV4; // HSE PREDIV1 / 4";
                        break;
                    case 4:
                        V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV1; // Reset PREDIV1 bits";
                        V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV1_DIV5; // HSE PREDIV1 / 5";
                        break;
                    case 5:
                        V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV1; // Reset PREDIV1 bits";
                        V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV1_DIV6; // HSE PREDIV1 / 6";
                        break;
                    case 6:
                        V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV1; // Reset PREDIV1 bits";
                        V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV1_DIV7; // HSE PREDIV1 / 7";
                        break;
                    case 7:
                        V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV1; // Reset PREDIV1 bits";
                        V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV1_DIV8; // HSE PREDIV1 / 8";
                        break;
                    case 8:
                        V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV1; // Reset PREDIV1 bits";
                        V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV1_DIV9; // HSE PREDIV1 / 9";
                        break;
                    case 9:
                        V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV1; // Reset PREDIV1 bits";
                        V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV1_DIV10; // HSE PREDIV1 / 10";
                        break;
                    case 10:
                        V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV1; // Reset PREDIV1 bits";
                        V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV1_DIV11; // HSE PREDIV1 / 11";
                        break;
                    case 11:
                        V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV1; // Reset PREDIV1 bits";
                        V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV1_DIV12; // HSE PREDIV1 / 12";
                        break;
                    case 12:
                        V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV1; // Reset PREDIV1 bits";
                        V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV1_DIV13; // HSE PREDIV1 / 13";
                        break;
                    case 13:
                        V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV1; // Reset PREDIV1 bits";
                        V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV1_DIV14; // HSE PREDIV1 / 14";
                        break;
                    case 14:
                        V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV1; // Reset PREDIV1 bits";
                        V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV1_DIV15; // HSE PREDIV1 / 15";
                        break;
                    case 15:
                        V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV1; // Reset PREDIV1 bits";
                        V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV1_DIV16; // HSE PREDIV1 / 16";
                        break;
                    }
                // PLLSRC is set to PREDIV1 whichever clock feeds PREDIV1. The next choice decides
                // that feed: the PLL2 output when cb_rcc_pllxtpre is at index 1, and HSE
                // otherwise.
                V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLSRC_PREDIV1; // Clock from PREDIV1 selected as the PLL input clock";
                if (cb_rcc_pllxtpre.SelectedIndex == 1)
                {
                    // The PLL2 multiplier table matches PLL3's: 8 to 14, then 16 and 20. For
                    // example, 5 MHz from PREDIV2 at index 0 gives a 40 MHz PLL2 output.
                    switch (cb_rcc_pll2.SelectedIndex)
                    {
                        case 0:
                            V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PLL2MUL;";
                            V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PLL2MUL8; // PLL2 input clock * 8";
                            break;
                        case 1:
                            V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PLL2MUL;";
                            V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PLL2MUL9; // PLL2 input clock * 9";
                            break;
                        case 2:
                            V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PLL2MUL;";
                            V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PLL2MUL10; // PLL2 input clock * 10";
                            break;
                        case 3:
                            V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PLL2MUL;";
                            V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PLL2MUL11; // PLL2 input clock * 11";
                            break;
                        case 4:
                            V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PLL2MUL;";
                            V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PLL2MUL12; // PLL2 input clock * 12";
                            break;
                        case 5:
                            V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PLL2MUL;";
                            V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PLL2MUL13; // PLL2 input clock * 13";
                            break;
                        case 6:
                            V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PLL2MUL;";
                            V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PLL2MUL14; // PLL2 input clock * 14";
                            break;
                        case 7:
                            V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PLL2MUL;";
                            V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PLL2MUL16; // PLL2 input clock * 16";
                            break;
                        case 8:
                            V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PLL2MUL;";
                            V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PLL2MUL20; // PLL2 input clock * 20";
                            break;
                    }
                    // PLL2 is enabled and waited on before PREDIV1SRC is pointed at it, so PREDIV1
                    // never switches to a clock that has not locked.
                    V.Out_RCC += "\nRCC->CR |= RCC_CR_PLL2ON; // PLL2 enable";
                    V.Out_RCC += "\nwhile((RCC->CR & RCC_CR_PLL2RDY) == 0) {}";
                    V.Out_RCC += "\nRCC->CFGR2 |= RCC_CFGR2_PREDIV1SRC; // Clock from PLL2 selected as the PREDIV1 input clock";
                }
                else
                {
                    if (hse_on == false)  
                    {
                        V.Out_RCC += "\nRCC->CR |= RCC_CR_HSEON; // Enable HSE";
                        V.Out_RCC += "\nwhile ((RCC->CR & RCC_CR_HSERDY) == 0); {} //Wait for HSERDY = 1 (HSE is ready)";
                        hse_on=true;
                    }
                    // Clearing PREDIV1SRC selects HSE as the PREDIV1 input; HSE has already been
                    // started on this path.
                    V.Out_RCC += "\nRCC->CFGR2 &= ~RCC_CFGR2_PREDIV1SRC; // Clock from HSE selected as the PREDIV1 input clock";
                }
            }
            else { V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLSRC_PREDIV1; // Clock from HSI/2 selected as the PLL input clock"; }

                // For the main PLL multiplier, indices 0 to 5 give x4 to x9 and index 6 gives
                // x6.5. For example, an 8 MHz HSE with PREDIV1 at index 0 and index 5 here gives
                // 72 MHz, which falls in the f_sysclk range that selected two wait states above.
                V.Out_RCC += "\n   //  множитель PLL";
                switch (cb_rcc_plmn.SelectedIndex) 
            {
                case 0:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL;";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL4; // PLLCLKx4";
                    break;
                case 1:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL;";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL5; // PLLCLKx5";
                    break;
                case 2:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL;";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL6; // PLLCLKx6";
                    break;
                case 3:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL;";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL7; // PLLCLKx7";
                    break;
                case 4:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL;";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL8; // PLLCLKx8";
                    break;
                case 5:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL;";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL9; // PLLCLKx9";
                    break;
                case 6:
                    V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_PLLMULL;";
                    V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_PLLMULL6_5; // PLLCLKx6.5";
                    break;
            }
                    // The emitted order is: source and multiplier already set, then enable the
                    // PLL, wait for lock, switch SW to PLL and wait for the status to confirm.
                    // Switching before lock would hand the core a clock that is not yet stable.
                    V.Out_RCC += "\nRCC->CR |= RCC_CR_PLLON; // Enable PLL";
                V.Out_RCC += "\nwhile((RCC->CR & RCC_CR_PLLRDY) == 0) {}";
                V.Out_RCC += "\nRCC->CFGR &= ~RCC_CFGR_SW; // Reset system clock source";
                V.Out_RCC += "\nRCC->CFGR |= RCC_CFGR_SW_PLL; // Select PLL as system clock source";
                V.Out_RCC += "\nwhile ((RCC->CFGR & (uint32_t)RCC_CFGR_SWS) != (uint32_t)0x08){} // Wait till PLL is used as system clock source";
            }
            // Closes the C function body opened in the header; it is appended on every path,
            // whatever the choices.
            V.Out_RCC += "\n}";
        }
        #endregion
    }
}
