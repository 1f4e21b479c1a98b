/*
 * Computes the chip's clock tree from the form's controls in one pass and writes each result to a
 * label in hertz. It reads the oscillator text and the combo-box indices, turns the indices into
 * PLL multipliers and prescaler divisors, then derives SYSCLK, the I2S and MCO outputs, HCLK,
 * PCLK1, PCLK2, ADC and USB clocks in that order, since each bus clock divides the one before it.
 * The results go into class fields shared with the rest of the form. Limit checks may then reveal
 * the error label, and RCC_outstring_f107 is called last so it sees the values computed here.
 */
using System;
using System.Windows.Forms;

namespace Wiz_ARM
{
    public partial class Form1 : Form
    {
        private void RCC_Change_f107()
        {
            // Every multiplier starts at 1, so a combo box with no selection leaves the products
            // below unchanged. The main PLL factor is pll_mul divided by pll_div.
            int pll_mul = 1;
            int pll_div = 1;
            int pll2_mul = 1;
            int pll3_mul = 1;
            int f_pll2clk = 0;
            int f_pll3clk = 0;
            
            // обнуление
            lbl_rcc_sysclkf.Text = "";
            lbl_rcc_usbpref.Text = "";
            lbl_rcc_mcof.Text = "";
            lbl_rcc_apb2f.Text = "";
            lbl_rcc_apb1f.Text = "";
            lbl_rcc_ahbf.Text = "";
            lbl_rcc_adcpref.Text = "";
            // Hiding the error label first means it shows only if a check at the end fails during
            // this pass.
            lbl_rcc_error.Visible = false;
            
            // Convert.ToInt32 throws if the oscillator text is not a whole number, so the method
            // stops after the labels have been cleared.
            f_input = Convert.ToInt32(cb_rcc_fe.Text);
            // вычисление множителей PLL
            switch (cb_rcc_plmn.SelectedIndex)
            {
                // Indices 0 to 5 give whole factors 4 to 9. Index 6 gives 6.5, applied as multiply
                // by 13 and then divide by 2, so 8000000 becomes 52000000.
                case 0: pll_mul = 4; pll_div = 1; break;
                case 1: pll_mul = 5; pll_div = 1; break;
                case 2: pll_mul = 6; pll_div = 1; break;
                case 3: pll_mul = 7; pll_div = 1; break;
                case 4: pll_mul = 8; pll_div = 1; break;
                case 5: pll_mul = 9; pll_div = 1; break;
                case 6: pll_mul = 13; pll_div = 2; break;
            }
            switch (cb_rcc_pll2.SelectedIndex)
            {
                // Indices 0 to 6 map to 8 to 14, then 16 and 20. Factors 15 and 17 to 19 cannot be
                // chosen.
                case 0: pll2_mul = 8; break;
                case 1: pll2_mul = 9; break;
                case 2: pll2_mul = 10; break;
                case 3: pll2_mul = 11; break;
                case 4: pll2_mul = 12; break;
                case 5: pll2_mul = 13; break;
                case 6: pll2_mul = 14; break;
                case 7: pll2_mul = 16; break;
                case 8: pll2_mul = 20; break; 
            }
            switch (cb_rcc_pll3.SelectedIndex)
            {
                // Uses the same index-to-factor table as PLL2.
                case 0: pll3_mul = 8; break;
                case 1: pll3_mul = 9; break;
                case 2: pll3_mul = 10; break;
                case 3: pll3_mul = 11; break;
                case 4: pll3_mul = 12; break;
                case 5: pll3_mul = 13; break;
                case 6: pll3_mul = 14; break;
                case 7: pll3_mul = 16; break;
                case 8: pll3_mul = 20; break; 
            }

            if (ch_rcc_pll2.Checked || ch_rcc_pll3.Checked)
            {
                // Both values stay 0 unless one of the two boxes is checked. Example: 25000000 × 8
                // (index 0) with prediv2 index 4 (÷5) gives 40000000.
                f_pll2clk = f_input * pll2_mul / (cb_rcc_prediv2.SelectedIndex + 1);
                f_pll3clk = f_input * pll3_mul / (cb_rcc_prediv2.SelectedIndex + 1);
            }
    	    //SYSCLK calculation
            if (!ch_HSEen.Checked && !ch_pllen.Checked)
            {
                // With HSE and PLL both unchecked, SYSCLK is HSI whatever source is selected.
                f_sysclk = f_hsi;
                lbl_rcc_sysclkf.Text = Convert.ToString(f_sysclk) + " Гц";
            }
            else if (cb_rcc_ssysclk.SelectedIndex == 0) 
    	    {
                f_sysclk = f_hsi;
                lbl_rcc_sysclkf.Text = Convert.ToString(f_sysclk) + " Гц";
            }
    	    else if (cb_rcc_ssysclk.SelectedIndex == 1) 
    	    {
                // Indices 1 and 2 both take SYSCLK straight from the external frequency. They
                // differ only in the MCO and error checks further down.
                f_sysclk=f_input;
                lbl_rcc_sysclkf.Text = Convert.ToString(f_sysclk) + " Гц";
            }
    	    else if (cb_rcc_ssysclk.SelectedIndex == 2) 
    	    {
                f_sysclk=f_input;
                lbl_rcc_sysclkf.Text = Convert.ToString(f_sysclk) + " Гц";
            }
    	    else if (cb_rcc_ssysclk.SelectedIndex == 3)
    	    {
                if (cb_rcc_pllsrc.SelectedIndex == 0)
    		    {
                    // Integer arithmetic runs left to right, multiplying before dividing so
                    // fractional factors such as 13/2 keep their precision. The HSI input is
                    // halved at the end.
                    f_pllclk = f_hsi * pll_mul / pll_div / 2;
                    f_sysclk = f_pllclk;
                    lbl_rcc_sysclkf.Text = Convert.ToString(f_sysclk) + " Гц";
                }
                if (cb_rcc_pllsrc.SelectedIndex == 1)
                {
                    if (cb_rcc_pllxtpre.SelectedIndex == 0)
                    {
                        // Prediv1 divides by its index plus 1. Example: 8000000 × 9 ÷ 1 ÷ 1 =
                        // 72000000.
                        f_pllclk = f_input * pll_mul / pll_div / (cb_rcc_prediv1.SelectedIndex + 1);
                        f_sysclk = f_pllclk;
                        lbl_rcc_sysclkf.Text = Convert.ToString(f_sysclk) + " Гц";
                    }
                    else
                    {
                        // The chain passes through PLL2. Example: 25000000 × 9 × 8 = 1800000000,
                        // then ÷ 1 (pll_div), ÷ 5 (prediv1) and ÷ 5 (prediv2) gives 72000000.
                        f_pllclk = (int)((long)f_input * pll_mul * pll2_mul / pll_div / (cb_rcc_prediv1.SelectedIndex + 1) / (cb_rcc_prediv2.SelectedIndex + 1));
                        f_sysclk = f_pllclk;
                        lbl_rcc_sysclkf.Text = Convert.ToString(f_sysclk) + " Гц";
                    }
                }
            }
    	//I2S2CLK
            /*
               00: System clock (SYSCLK) selected as I2S2 clock entry
               01: PLL3 VCO clock (PLL3VCO) selected as I2S2 clock entry
             */
    	//I2S3CLK
            /*
               X0: System clock (SYSCLK) selected as I2S3 clock entry
               X1: PLL3 VCO clock (PLL3VCO) selected as I2S3 clock entry
             */
            if (cb_rcc_i2s2s.SelectedIndex == 0)
            {
                // Only indices 0 and 1 write the I2S labels. These labels are not cleared at the
                // start, so any other index keeps the previous text.
                lbl_rcc_i2s2f.Text = Convert.ToString(f_sysclk) + " Гц";
            }
            if (cb_rcc_i2s3s.SelectedIndex == 0)
            {
                lbl_rcc_i2s3f.Text = Convert.ToString(f_sysclk) + " Гц";
            }
            if (cb_rcc_i2s2s.SelectedIndex == 1)
            {
                // This value is double f_pll3clk. Example: 25000000 × 2 × 8 ÷ 5 = 80000000.
                lbl_rcc_i2s2f.Text = Convert.ToString(((f_input * 2 * pll3_mul) / (cb_rcc_prediv2.SelectedIndex + 1)) + " Гц");
            }
            if (cb_rcc_i2s3s.SelectedIndex == 1)
            {
                lbl_rcc_i2s3f.Text = Convert.ToString(((f_input * 2 * pll3_mul) / (cb_rcc_prediv2.SelectedIndex + 1)) + " Гц");
            }
            /*
               0000: MCO output disabled, no clock on MCO
               0100: System clock (SYSCLK) selected
               0101: HSI clock selected
               0110: HSE clock selected
               0111: PLL clock divided by 2 selected
               1000: PLL2 clock selected (could be PLL2 divided by 2, refer to Figure 13)
               1001: PLL3 clock divided by 2 selected
               1010: XT1 External 3-25 MHz oscillator clock selected (for Ethernet)
               1011: PLL3 clock selected (for ethernet)
             */
            if (cb_rcc_mco.SelectedIndex == 1)
            {
                // Index 0 (MCO disabled) matches no branch, so the label stays empty from the
                // clearing step.
                lbl_rcc_mcof.Text = Convert.ToString(f_sysclk) + " Гц";
            }
            if (cb_rcc_mco.SelectedIndex == 3 && ch_HSEen.Checked)
            {
                // Shows the raw combo text rather than the parsed f_input. The two are the same
                // number.
                lbl_rcc_mcof.Text = (cb_rcc_fe.Text) + " Гц";
            }
            if (cb_rcc_mco.SelectedIndex == 3 && !ch_HSEen.Checked)
            {
                lbl_rcc_mcof.Text = "Не вкл. HSE";
            }
            if (cb_rcc_mco.SelectedIndex == 2)
            {
                lbl_rcc_mcof.Text = (Convert.ToString(f_hsi)) + " Гц";
            }
            if ((cb_rcc_mco.SelectedIndex == 4) && (cb_rcc_ssysclk.SelectedIndex == 3))
            {
                // PLL/2 is shown only when SYSCLK comes from the PLL, because f_pllclk is assigned
                // only on that path.
                lbl_rcc_mcof.Text = (Convert.ToString(f_pllclk / 2)) + " Гц";
            }
            else if (cb_rcc_mco.SelectedIndex == 4)
            {
                lbl_rcc_mcof.Text = "Не вкл. PLL";
            }
            if ((cb_rcc_mco.SelectedIndex == 5) && (ch_rcc_pll2.Checked))
            {
                // f_pll2clk is 0 unless PLL2 or PLL3 was checked when it was computed above.
                lbl_rcc_mcof.Text = (Convert.ToString(f_pll2clk)) + " Гц";
            }
            if ((cb_rcc_mco.SelectedIndex == 5) && (!ch_rcc_pll2.Checked))
            {
                lbl_rcc_mcof.Text = "Не вкл. PLL2";
            }
            if ((cb_rcc_mco.SelectedIndex == 6) && (ch_rcc_pll3.Checked))
            {
                // PLL3 divided by 2. Example: 40000000 gives 20000000.
                lbl_rcc_mcof.Text = (Convert.ToString(f_pll3clk / 2)) + " Гц";
            }
            if ((cb_rcc_mco.SelectedIndex == 6) && (!ch_rcc_pll3.Checked))
            {
                lbl_rcc_mcof.Text = "Не вкл. PLL3";
            }
            if ((cb_rcc_mco.SelectedIndex == 7) && (cb_rcc_ssysclk.SelectedIndex == 2))
            {
                // This output is tied to selecting the bypass source (index 2) for SYSCLK. With
                // any other source, a notice is shown instead.
                lbl_rcc_mcof.Text = (Convert.ToString(f_input)) + " Гц";
            }
            if ((cb_rcc_mco.SelectedIndex == 7) && (cb_rcc_ssysclk.SelectedIndex != 2))
            {
                lbl_rcc_mcof.Text = "Не вкл. HSEBYP";
            }
            if ((cb_rcc_mco.SelectedIndex == 8) && (ch_rcc_pll3.Checked))
            {
                // The same f_pll3clk value as index 6, but without the halving.
                lbl_rcc_mcof.Text = (Convert.ToString(f_pll3clk)) + " Гц";
            }
            if ((cb_rcc_mco.SelectedIndex == 8) && (!ch_rcc_pll3.Checked))
            {
                lbl_rcc_mcof.Text = "Не вкл. PLL3";
            }
      
        //AHB(HCLK) clock calculation
            switch (cb_rcc_ahb.SelectedIndex)
            {
                // Index n divides SYSCLK by 2^n up to /16, then /64 to /512 as listed. Example:
                // 72000000 with index 3 gives 9000000. Integer division drops any remainder.
                case 0:
                    f_hclk = f_sysclk;
                    break;
                case 1:
                    f_hclk = f_sysclk / 2;
                    break;
                case 2:
                    f_hclk = f_sysclk / 4;
                    break;
                case 3:
                    f_hclk = f_sysclk / 8;
                    break;
                case 4:
                    f_hclk = f_sysclk / 16;
                    break;
                case 5:
                    f_hclk = f_sysclk / 64;
                    break;
                case 6:
                    f_hclk = f_sysclk / 128;
                    break;
                case 7:
                    f_hclk = f_sysclk / 256;
                    break;
                case 8:
                    f_hclk = f_sysclk / 512;
                    break;
            }
            // With no selection, no case matches and f_hclk keeps its value from the previous
            // call.
            lbl_rcc_ahbf.Text = Convert.ToString(f_hclk) + " Гц";


        //APB1(PCLK1) prescaler calculation
            switch (cb_rcc_apb1.SelectedIndex)
            {
                // APB1 uses the same power-of-two scheme as AHB, limited to ÷16. Example: 72000000
                // with index 1 gives 36000000, exactly the APB1 limit.
                case 0:
                    f_apb1 = f_hclk;
                    break;
                case 1:
                    f_apb1 = f_hclk / 2;
                    break;
                case 2:
                    f_apb1 = f_hclk / 4;
                    break;
                case 3:
                    f_apb1 = f_hclk / 8;
                    break;
                case 4:
                    f_apb1 = f_hclk / 16;
                    break;
            }
            lbl_rcc_apb1f.Text = Convert.ToString(f_apb1) + " Гц";


        //APB2(PCLK2) prescaler calculation
            switch (cb_rcc_apb2.SelectedIndex)
            {
                // APB2 divides HCLK with the same table as APB1. The two buses can be set
                // independently.
                case 0:
                    f_apb2 = f_hclk;
                    break;
                case 1:
                    f_apb2 = f_hclk / 2;
                    break;
                case 2:
                    f_apb2 = f_hclk / 4;
                    break;
                case 3:
                    f_apb2 = f_hclk / 8;
                    break;
                case 4:
                    f_apb2 = f_hclk / 16;
                    break;
            }
            lbl_rcc_apb2f.Text = Convert.ToString(f_apb2) + " Гц";


        //ADC prescaler calculation
            switch (cb_rcc_adcpre.SelectedIndex)
            {
                // The ADC divisor is 2 × (index + 1), giving 2, 4, 6 or 8. Example: 72000000 ÷ 6 =
                // 12000000 passes the 14 MHz check, while ÷ 4 = 18000000 fails it.
                case 0:
                    f_adc = f_apb2 / 2;
                    break;
                case 1:
                    f_adc = f_apb2 / 4;
                    break;
                case 2:
                    f_adc = f_apb2 / 6;
                    break;
                case 3:
                    f_adc = f_apb2 / 8;
                    break;
            }
            lbl_rcc_adcpref.Text = Convert.ToString(f_adc) + " Гц";


        //USB prescaler calculation
            switch (cb_rcc_usbpre.SelectedIndex)
            {
                case 0:
                    f_usb =  f_sysclk / 1;
                    break;
                case 1:
                    // Multiplies before dividing to keep the result exact. Example: 72000000 × 2 ÷
                    // 3 = 48000000.
                    f_usb =  f_sysclk * 2 / 3;
                    break;
            }
            lbl_rcc_usbpref.Text = Convert.ToString(f_usb) + " Гц";

//***************ОШИБКИ****************

        //error check SYSCLK>72MHz
            if ((f_sysclk) > (72000000))
            {
                // Every failing check overwrites the same label, so only the last failure in this
                // sequence is named.
                lbl_rcc_error.Text = "SYSCLK Error";
                lbl_rcc_error.Visible = true;
            }

        //error check ADCCLK>14MHz
            if ((f_adc) > (14000000))
            {
                // The 14000000 Hz limit applies to the ADC clock derived from PCLK2.
                lbl_rcc_error.Text = "ADCCLK Error";
                lbl_rcc_error.Visible = true;
            }
        //error check APB1CLK>36MHz
            if ((f_apb1) > (36000000))
            {
                lbl_rcc_error.Text = "APB1CLK Error";
                lbl_rcc_error.Visible = true;
            }
        //error check HSECLK
            if (cb_rcc_ssysclk.SelectedIndex == 1)
            {
                // External input must lie between 3000000 and 25000000 Hz inclusive. The check
                // applies only when SYSCLK runs directly from it.
                if ((f_input > 25000000) || (f_input < 3000000))
                {
                    lbl_rcc_error.Text = "HSECLK Error";
                    lbl_rcc_error.Visible = true;
                }
            }
        //error check HSEBYP
            if (cb_rcc_ssysclk.SelectedIndex == 2)
            {
                if ((f_input > 25000000) || (f_input < 3000000))
                {
                    lbl_rcc_error.Text = "HSEBYP Error";
                    lbl_rcc_error.Visible = true;
                }
            }
        //error check PLLSRC
            if ((cb_rcc_ssysclk.SelectedIndex == 3) && (cb_rcc_pllsrc.SelectedIndex == 0))
            {
                if (f_pllclk > 36000000)
                {
                    lbl_rcc_error.Text = "SYSCLK Error";
                    lbl_rcc_error.Visible = true;
                }
            }
        //error check PLLCLK
            if ((cb_rcc_ssysclk.SelectedIndex == 3) && (f_pllclk > 72000000))
            {
                lbl_rcc_error.Text = "PLLCLK Error";
                lbl_rcc_error.Visible = true;
            }

//***************** ВЫВОД ********************
            RCC_outstring_f107();
        }
    }
}
