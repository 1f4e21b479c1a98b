/*
 * Handles part of the form's reactions to user choices: per-pin dropdowns for port E, a port E
 * reset button, the save buttons of ports A to E, and the clock setup checkboxes. Each pin has a
 * mode list (cb_gpeN) that drives a second list (cb_gpe2N) and a third list (cb_gpe3N), whose
 * items and visibility depend on the chosen mode. On the clock side, cb_CPU_sel picks one of three
 * variants, and each variant rebuilds the clock lists and then calls its own RCC_Change_f100,
 * RCC_Change_f103 or RCC_Change_f107. The flag_rcc field is cleared while lists are being rebuilt
 * and set again afterwards. The HSE handler recalculates only while it is true, so clock changes
 * made during a rebuild trigger no calculation until the rebuild itself calls RCC_Change.
 */
using System;
using System.Windows.Forms;

// Wiz_ARM STM32 Interactive Configuration Utility

namespace Wiz_ARM
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Rebuilds pin 15's dependent lists from its mode index: index 0 gives a three-entry pull
        /// list and hides the speed list, indexes 1 and 2 both give open-drain/push-pull plus three
        /// speeds, and index 3 hides both. Clearing a ComboBox leaves it with no selection, so
        /// every refill ends by selecting entry 0 and the list never shows a blank. An index of -1
        /// or above 3 matches no branch and leaves both lists as they were.
        /// </summary>
        void cb_gpe15_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only cb_gpe215 is refilled in this case; cb_gpe315 keeps whatever speed items it
            // last held but is hidden, and a later switch to output or alternate mode refills it
            // anyway.
            if (cb_gpe15.SelectedIndex == 0)
            {
                // not used
                cb_gpe215.Items.Clear();
                cb_gpe215.Items.Add("floating");
                cb_gpe215.Items.Add("pull up");
                cb_gpe215.Items.Add("pull down");
                cb_gpe215.SelectedIndex = 0;
                cb_gpe215.Visible = true;
                cb_gpe315.Visible = false;
            }

            // Output mode: the type list swaps to open-drain/push-pull and the speed list is
            // shown, with its first entry preselected.
            if (cb_gpe15.SelectedIndex == 1)
            {
                // output
                cb_gpe215.Items.Clear();
                cb_gpe215.Items.Add("open-drain");
                cb_gpe215.Items.Add("push-pull");
                cb_gpe215.SelectedIndex = 0;
                cb_gpe215.Visible = true;

                cb_gpe315.Items.Clear();
                cb_gpe315.Visible = true;
                cb_gpe315.Items.Add("10 MHz");
                // The speed list is ordered 10, 2, 50 MHz, so index 1 is the 2 MHz entry and index
                // 2 the fastest; any code that maps this index to a speed needs this order.
                cb_gpe315.Items.Add(" 2 MHz");
                cb_gpe315.Items.Add("50 MHz");
                cb_gpe315.SelectedIndex = 0;
            }

            // Alternate-function mode fills both lists exactly as output mode does, so the two
            // modes differ only in cb_gpe15's own index, not in the choices offered.
            if (cb_gpe15.SelectedIndex == 2)
            {
                // alternate functional
                cb_gpe215.Items.Clear();
                cb_gpe215.Items.Add("open-drain");
                cb_gpe215.Items.Add("push-pull");
                cb_gpe215.SelectedIndex = 0;
                cb_gpe215.Visible = true;

                cb_gpe315.Items.Clear();
                cb_gpe315.Visible = true;
                cb_gpe315.Items.Add("10 MHz");
                cb_gpe315.Items.Add(" 2 MHz");
                cb_gpe315.Items.Add("50 MHz");
                cb_gpe315.SelectedIndex = 0;
            }

            // Index 3 hides both dependent lists without clearing them, so their previous items
            // and selections stay in place while hidden.
            if (cb_gpe15.SelectedIndex == 3)
            {
                cb_gpe215.Visible = false;
                cb_gpe315.Visible = false;
            }
        }

        //========================================================================================

        void but_res_pe_Click(object sender, EventArgs e)
        {
            // PortE - reset
            cb_gpe0.SelectedIndex = cb_gpe1.SelectedIndex = cb_gpe2.SelectedIndex = cb_gpe3.SelectedIndex = 0;
            // Together with the assignment just above, this resets every port E pin to mode index
            // 0. When a mode list actually changes, its SelectedIndexChanged event fires, and
            // handlers such as cb_gpe15_SelectedIndexChanged, where attached, refill the
            // second-level lists. Assigning index 0 needs each list to hold at least one item, or
            // ArgumentOutOfRangeException is thrown.
            cb_gpe4.SelectedIndex = cb_gpe5.SelectedIndex = cb_gpe6.SelectedIndex = cb_gpe7.SelectedIndex = 0;
            cb_gpe8.SelectedIndex = cb_gpe9.SelectedIndex = cb_gpe10.SelectedIndex = cb_gpe11.SelectedIndex = 0;
            cb_gpe12.SelectedIndex = cb_gpe13.SelectedIndex = cb_gpe14.SelectedIndex = cb_gpe15.SelectedIndex = 0;

            // The second-level lists are set after the modes, so the selection lands on the
            // refreshed items; for pin 15, entry 0 is "floating" once the mode handler has run.
            cb_gpe20.SelectedIndex = cb_gpe21.SelectedIndex = cb_gpe22.SelectedIndex = cb_gpe23.SelectedIndex = 0;
            cb_gpe24.SelectedIndex = cb_gpe25.SelectedIndex = cb_gpe26.SelectedIndex = cb_gpe27.SelectedIndex = 0;
            cb_gpe28.SelectedIndex = cb_gpe29.SelectedIndex = cb_gpe210.SelectedIndex = cb_gpe211.SelectedIndex = 0;
            cb_gpe212.SelectedIndex = cb_gpe213.SelectedIndex = cb_gpe214.SelectedIndex = cb_gpe215.SelectedIndex = 0;

            // Visibility is forced on for all sixteen second-level lists, matching mode 0, where
            // the type list is shown. The speed lists (cb_gpe3N) are not touched here, so their
            // visibility comes only from the mode handlers.
            cb_gpe20.Visible = cb_gpe21.Visible = cb_gpe22.Visible = cb_gpe23.Visible = true;
            cb_gpe24.Visible = cb_gpe25.Visible = cb_gpe26.Visible = cb_gpe27.Visible = true;
            cb_gpe28.Visible = cb_gpe29.Visible = cb_gpe210.Visible = cb_gpe211.Visible = true;
            cb_gpe212.Visible = cb_gpe213.Visible = cb_gpe214.Visible = cb_gpe215.Visible = true;
        }

        //========================================= show and save ================================

        void but_pa_save_Click(object sender, EventArgs e)
        {
            // Every port's save button does the same thing: it calls Preview without passing which
            // port was clicked, so the result depends only on what Preview itself reads.
            Preview();
        }

        void but_pb_save_Click(object sender, EventArgs e)
        {
            Preview();
        }

        void but_pc_save_Click(object sender, EventArgs e)
        {
            Preview();
        }

        void but_pd_save_Click(object sender, EventArgs e)
        {
            Preview();
        }

        void but_pe_save_Click(object sender, EventArgs e)
        {
            Preview();
        }

        // ===================================== Clock Init functions ============================

        void chBox_rccen_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the whole clock panel when the clock checkbox changes. The three branches
            // match cb_CPU_sel indexes 0, 1 and 2, and each repopulates the clock lists for that
            // variant. Any other case, including an unchecked ch_rccen, falls to the last branch,
            // which hides the panel. Each active branch clears flag_rcc first and sets it again at
            // the end, so changes made while the lists are being filled do not trigger the HSE
            // handler's recalculation.
            if (ch_rccen.Checked == true && cb_CPU_sel.SelectedIndex == 0)
            {
                // Clearing flag_rcc before unchecking ch_HSEen matters: if the box was checked,
                // unchecking raises CheckedChanged, and chBox_HSEen_CheckedChanged, if it runs,
                // adjusts visibility but skips its RCC_Change call because the flag is false.
                flag_rcc = false;
                ch_HSEen.Visible = false;
                ch_HSEen.Checked = false;
                // Every rebuild hides the HSE and PLL checkboxes and unchecks HSE, so each variant
                // starts from a state with HSE off.
                ch_pllen.Visible = false;

                // Sysclk Source select = HSI - !!!!
                ch_rcc_csson.Visible = true;
                lbl_rcc_sysclkf.Visible = true;
                lbl_rcc_sws.Visible = true;

                cb_rcc_ahb.Visible = true;
                lbl_rcc_ahbf.Visible = true;
                lbl_rcc_ahbs.Visible = true;
                // Prescaler lists are reset to entry 0 but not refilled; they keep the items they
                // already hold, and each needs at least one for this assignment to succeed.
                cb_rcc_ahb.SelectedIndex = 0;

                cb_rcc_apb1.Visible = true;
                lbl_rcc_apb1f.Visible = true;
                lbl_rcc_apb1s.Visible = true;
                cb_rcc_apb1.SelectedIndex = 0;

                cb_rcc_apb2.Visible = true;
                lbl_rcc_apb2s.Visible = true;
                lbl_rcc_apb2f.Visible = true;
                cb_rcc_apb2.SelectedIndex = 0;

                // In this variant the USB prescaler and its labels stay hidden, although its list
                // is still filled further down so a selection is ready.
                cb_rcc_usbpre.Visible = false;
                lbl_rcc_usbpref.Visible = false;
                lbl_rcc_usbpres.Visible = false;

                cb_rcc_adcpre.Visible = true;
                lbl_rcc_adcpres.Visible = true;
                lbl_rcc_adcpref.Visible = true;
                cb_rcc_adcpre.SelectedIndex = 0;

                // Oscillator frequency list in hertz; the default index 1 selects 8000000, the
                // second entry.
                cb_rcc_fe.Items.Clear();
                cb_rcc_fe.Visible = true;
                cb_rcc_fe.Items.Add("4000000");
                cb_rcc_fe.Items.Add("8000000");
                cb_rcc_fe.Items.Add("10000000");
                cb_rcc_fe.Items.Add("12000000");
                cb_rcc_fe.Items.Add("16000000");
                cb_rcc_fe.SelectedIndex = 1;

                cb_rcc_mco.Items.Clear();
                lbl_rcc_mcocs.Visible = true;
                lbl_rcc_mcof.Visible = true;
                cb_rcc_mco.Visible = true;
                cb_rcc_mco.Items.Add("MCO = noClock");
                cb_rcc_mco.Items.Add("MCO = SYSCLK");
                cb_rcc_mco.Items.Add("MCO = HSI");
                cb_rcc_mco.Items.Add("MCO = HSE");
                cb_rcc_mco.Items.Add("MCO = PLLCLK / 2");
                cb_rcc_mco.SelectedIndex = 0;

                // The system clock source order is HSI, HSE, HSEBYP, PLL, so index 3 means PLL;
                // chBox_HSEen_CheckedChanged relies on this when it forces that source.
                cb_rcc_ssysclk.Items.Clear();
                cb_rcc_ssysclk.Visible = true;
                lbl_rcc_sysclk.Visible = true;
                cb_rcc_ssysclk.Items.Add("HSI");
                cb_rcc_ssysclk.Items.Add("HSE");
                cb_rcc_ssysclk.Items.Add("HSEBYP");
                cb_rcc_ssysclk.Items.Add("PLL");
                cb_rcc_ssysclk.SelectedIndex = 0;

                // Multiplier entries run from x2 at index 0 to x16 at index 14, so the factor is
                // index + 2; for example, index 7 gives "PLL x 9".
                cb_rcc_plmn.Items.Clear();
                cb_rcc_plmn.Items.Add("PLL x 2");
                cb_rcc_plmn.Items.Add("PLL x 3");
                cb_rcc_plmn.Items.Add("PLL x 4");
                cb_rcc_plmn.Items.Add("PLL x 5");
                cb_rcc_plmn.Items.Add("PLL x 6");
                cb_rcc_plmn.Items.Add("PLL x 7");
                cb_rcc_plmn.Items.Add("PLL x 8");
                cb_rcc_plmn.Items.Add("PLL x 9");
                cb_rcc_plmn.Items.Add("PLL x 10");
                cb_rcc_plmn.Items.Add("PLL x 11");
                cb_rcc_plmn.Items.Add("PLL x 12");
                cb_rcc_plmn.Items.Add("PLL x 13");
                cb_rcc_plmn.Items.Add("PLL x 14");
                cb_rcc_plmn.Items.Add("PLL x 15");
                cb_rcc_plmn.Items.Add("PLL x 16");
                cb_rcc_plmn.SelectedIndex = 0;


                // Divider entries run from /1 to /16, so the divisor is index + 1; index 3 gives
                // "PREDIV1 / 4".
                cb_rcc_prediv1.Items.Clear();
                cb_rcc_prediv1.Items.Add("PREDIV1 / 1");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 2");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 3");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 4");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 5");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 6");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 7");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 8");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 9");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 10");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 11");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 12");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 13");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 14");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 15");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 16");
                cb_rcc_prediv1.SelectedIndex = 0;

                // PLL input is HSI / 2 at index 0 and HSE at index 1; chBox_HSEen_CheckedChanged
                // selects index 1 when HSE is turned on for this variant.
                cb_rcc_pllsrc.Items.Clear();
                cb_rcc_pllsrc.Items.Add("HSI / 2");
                cb_rcc_pllsrc.Items.Add("HSE");
                cb_rcc_pllsrc.SelectedIndex = 0;

                cb_rcc_pllxtpre.Items.Clear();
                cb_rcc_pllxtpre.Items.Add("HSE");
                cb_rcc_pllxtpre.Items.Add("HSE / 2");
                cb_rcc_pllxtpre.SelectedIndex = 0;

                cb_rcc_usbpre.Items.Clear();
                cb_rcc_usbpre.Visible = false;
                lbl_rcc_usbpref.Visible = false;
                lbl_rcc_usbpres.Visible = false;
                cb_rcc_usbpre.Items.Add("PLLCLK / 1");
                cb_rcc_usbpre.Items.Add("PLLCLK / 1.5");
                // Index 1 preselects "PLLCLK / 1.5".
                cb_rcc_usbpre.SelectedIndex = 1;

                // Calculate
                flag_rcc = true;
                // flag_rcc was set true just above, so the check always passes, and
                // RCC_Change_f100 runs once, after every list holds its final selection.
                if (flag_rcc == true) { RCC_Change_f100(); }

            } // end for f1.00

            // ==================================================

            else if (ch_rccen.Checked == true && cb_CPU_sel.SelectedIndex == 1)
            {
                // Second variant: the steps match the first branch, except that the USB prescaler
                // is shown, the PLLXTPRE label text is set, and cb_rcc_prediv1 is not refilled, so
                // it keeps the items and selection it already had.
                flag_rcc = false;
                ch_HSEen.Visible = false;

                ch_HSEen.Checked = false;
                ch_pllen.Visible = false;


                // Sysclk Source select = HSI - !!!!
                ch_rcc_csson.Visible = true;
                lbl_rcc_sysclkf.Visible = true;
                lbl_rcc_sws.Visible = true;

                cb_rcc_ahb.Visible = true;
                lbl_rcc_ahbf.Visible = true;
                lbl_rcc_ahbs.Visible = true;
                cb_rcc_ahb.SelectedIndex = 0;

                cb_rcc_apb1.Visible = true;
                lbl_rcc_apb1f.Visible = true;
                lbl_rcc_apb1s.Visible = true;
                cb_rcc_apb1.SelectedIndex = 0;

                cb_rcc_apb2.Visible = true;
                lbl_rcc_apb2s.Visible = true;
                lbl_rcc_apb2f.Visible = true;
                cb_rcc_apb2.SelectedIndex = 0;

                cb_rcc_usbpre.Visible = false;
                lbl_rcc_usbpref.Visible = false;
                lbl_rcc_usbpres.Visible = false;

                cb_rcc_adcpre.Visible = true;
                lbl_rcc_adcpres.Visible = true;
                lbl_rcc_adcpref.Visible = true;
                cb_rcc_adcpre.SelectedIndex = 0;

                cb_rcc_fe.Items.Clear();
                cb_rcc_fe.Visible = true;
                cb_rcc_fe.Items.Add("4000000");
                cb_rcc_fe.Items.Add("8000000");
                cb_rcc_fe.Items.Add("10000000");
                cb_rcc_fe.Items.Add("12000000");
                cb_rcc_fe.Items.Add("16000000");
                cb_rcc_fe.SelectedIndex = 1;

                cb_rcc_mco.Items.Clear();
                lbl_rcc_mcocs.Visible = true;
                lbl_rcc_mcof.Visible = true;
                cb_rcc_mco.Visible = true;
                cb_rcc_mco.Items.Add("MCO = noClock");
                cb_rcc_mco.Items.Add("MCO = SYSCLK");
                cb_rcc_mco.Items.Add("MCO = HSI");
                cb_rcc_mco.Items.Add("MCO = HSE");
                cb_rcc_mco.Items.Add("MCO = PLLCLK / 2");
                cb_rcc_mco.SelectedIndex = 0;

                cb_rcc_ssysclk.Items.Clear();
                cb_rcc_ssysclk.Visible = true;
                lbl_rcc_sysclk.Visible = true;
                cb_rcc_ssysclk.Items.Add("HSI");
                cb_rcc_ssysclk.Items.Add("HSE");
                cb_rcc_ssysclk.Items.Add("HSEBYP");
                cb_rcc_ssysclk.Items.Add("PLL");
                cb_rcc_ssysclk.SelectedIndex = 0;

                cb_rcc_plmn.Items.Clear();
                cb_rcc_plmn.Items.Add("PLL x 2");
                cb_rcc_plmn.Items.Add("PLL x 3");
                cb_rcc_plmn.Items.Add("PLL x 4");
                cb_rcc_plmn.Items.Add("PLL x 5");
                cb_rcc_plmn.Items.Add("PLL x 6");
                cb_rcc_plmn.Items.Add("PLL x 7");
                cb_rcc_plmn.Items.Add("PLL x 8");
                cb_rcc_plmn.Items.Add("PLL x 9");
                cb_rcc_plmn.Items.Add("PLL x 10");
                cb_rcc_plmn.Items.Add("PLL x 11");
                cb_rcc_plmn.Items.Add("PLL x 12");
                cb_rcc_plmn.Items.Add("PLL x 13");
                cb_rcc_plmn.Items.Add("PLL x 14");
                cb_rcc_plmn.Items.Add("PLL x 15");
                cb_rcc_plmn.Items.Add("PLL x 16");
                cb_rcc_plmn.SelectedIndex = 0;
                
                
                cb_rcc_pllsrc.Items.Clear();
                cb_rcc_pllsrc.Items.Add("HSI / 2");
                cb_rcc_pllsrc.Items.Add("HSE");
                cb_rcc_pllsrc.SelectedIndex = 0;

                cb_rcc_pllxtpre.Items.Clear();
                // The first branch sets no label text, so after a switch to that variant the label
                // keeps the text of whichever of the other two branches ran last.
                lbl_rcc_pllxtpre.Text = "PLLXTPRE: HSE divider for PLL entry";
                cb_rcc_pllxtpre.Items.Add("HSE");
                cb_rcc_pllxtpre.Items.Add("HSE / 2");
                cb_rcc_pllxtpre.SelectedIndex = 0;

                cb_rcc_usbpre.Items.Clear();
                cb_rcc_usbpre.Visible = true;
                lbl_rcc_usbpref.Visible = true;
                lbl_rcc_usbpres.Visible = true;
                cb_rcc_usbpre.Items.Add("PLLCLK / 1");
                cb_rcc_usbpre.Items.Add("PLLCLK / 1.5");
                cb_rcc_usbpre.SelectedIndex = 1;

                // Calculate
                flag_rcc = true;
                // As in the first branch, the guard always passes here, and RCC_Change_f103
                // performs the single calculation for this rebuild.
                if (flag_rcc == true) { RCC_Change_f103(); }

            } // end for f1.03

            // ==================================================

            else if (ch_rccen.Checked == true && cb_CPU_sel.SelectedIndex == 2)
            {
                // Third variant: besides the shared clock lists, it fills the I2S sources, a wider
                // MCO list, a second and third PLL with their multipliers, and a second
                // predivider.
                flag_rcc = false;
                ch_HSEen.Visible = false;

                ch_HSEen.Checked = false;
                ch_pllen.Visible = false;

                ch_rcc_csson.Visible = true;
                lbl_rcc_sysclkf.Visible = true;
                lbl_rcc_sws.Visible = true;

                cb_rcc_ahb.Visible = true;
                lbl_rcc_ahbf.Visible = true;
                lbl_rcc_ahbs.Visible = true;
                cb_rcc_ahb.SelectedIndex = 0;

                cb_rcc_apb1.Visible = true;
                lbl_rcc_apb1f.Visible = true;
                lbl_rcc_apb1s.Visible = true;
                cb_rcc_apb1.SelectedIndex = 0;

                cb_rcc_apb2.Visible = true;
                lbl_rcc_apb2s.Visible = true;
                lbl_rcc_apb2f.Visible = true;
                cb_rcc_apb2.SelectedIndex = 0;

                cb_rcc_usbpre.Visible = false;
                lbl_rcc_usbpref.Visible = false;
                lbl_rcc_usbpres.Visible = false;

                cb_rcc_adcpre.Visible = true;
                lbl_rcc_adcpres.Visible = true;
                lbl_rcc_adcpref.Visible = true;
                cb_rcc_adcpre.SelectedIndex = 0;
                
                // The I2S labels and source lists become visible, but both sources are fixed at
                // SYSCLK and disabled; chBox_HSEen_CheckedChanged does not enable them either.
                lbl_rcc_i2s2.Visible = true;
                lbl_rcc_i2s3.Visible = true;
                lbl_rcc_i2s2f.Visible = true;
                lbl_rcc_i2s2f.Text = "000000 Гц";
                lbl_rcc_i2s3f.Visible = true;
                lbl_rcc_i2s3f.Text = "000000 Гц";
                cb_rcc_i2s2s.Visible = true;
                cb_rcc_i2s2s.Items.Clear();
                cb_rcc_i2s2s.Items.Add("SYSCLK");
                cb_rcc_i2s2s.Items.Add("PLL3CLK x 2");
                cb_rcc_i2s2s.SelectedIndex = 0;
                cb_rcc_i2s2s.Enabled = false;
                cb_rcc_i2s3s.Visible = true;
                cb_rcc_i2s3s.Items.Clear();
                cb_rcc_i2s3s.Items.Add("SYSCLK");
                cb_rcc_i2s3s.Items.Add("PLL3CLK x 2");
                cb_rcc_i2s3s.SelectedIndex = 0;
                cb_rcc_i2s3s.Enabled = false;

                cb_rcc_fe.Items.Clear();
                cb_rcc_fe.Visible = true;
                cb_rcc_fe.Items.Add("4000000");
                cb_rcc_fe.Items.Add("8000000");
                cb_rcc_fe.Items.Add("10000000");
                cb_rcc_fe.Items.Add("12000000");
                cb_rcc_fe.Items.Add("16000000");
                // This variant adds 25000000 as a sixth frequency and defaults to it at index 5,
                // whereas the other two branches default to 8000000.
                cb_rcc_fe.Items.Add("25000000");
                cb_rcc_fe.SelectedIndex = 5;

                cb_rcc_mco.Items.Clear();
                lbl_rcc_mcocs.Visible = true;
                lbl_rcc_mcof.Visible = true;
                cb_rcc_mco.Visible = true;
                cb_rcc_mco.Items.Add("MCO = noClock");
                cb_rcc_mco.Items.Add("MCO = SYSCLK");
                cb_rcc_mco.Items.Add("MCO = HSI");
                cb_rcc_mco.Items.Add("MCO = HSE");
                cb_rcc_mco.Items.Add("MCO = PLLCLK / 2");
                // The MCO list has nine entries here against five in the other variants, so an MCO
                // index above 4 is valid only for this variant.
                cb_rcc_mco.Items.Add("MCO = PLLCLK2");
                cb_rcc_mco.Items.Add("MCO = PLLCLK3 / 2");
                cb_rcc_mco.Items.Add("MCO = XT1 external 3-25 MHz");
                cb_rcc_mco.Items.Add("MCO = PLLCLK3(for Ethernet)");   
                cb_rcc_mco.SelectedIndex = 0;

                cb_rcc_ssysclk.Items.Clear();
                cb_rcc_ssysclk.Visible = true;
                lbl_rcc_sysclk.Visible = true;
                cb_rcc_ssysclk.Items.Add("HSI");
                cb_rcc_ssysclk.Items.Add("HSE");
                cb_rcc_ssysclk.Items.Add("HSEBYP");
                cb_rcc_ssysclk.Items.Add("PLL");
                cb_rcc_ssysclk.SelectedIndex = 0;

                // Multiplier entries are not in numeric order. Indexes 0 to 5 mean x4 to x9
                // (factor index + 4, so index 4 is x8), and index 6 means x6.5, so the factor
                // cannot be computed from the index by one formula.
                cb_rcc_plmn.Items.Clear();
                cb_rcc_plmn.Items.Add("PLLCLK x 4");
                cb_rcc_plmn.Items.Add("PLLCLK x 5");
                cb_rcc_plmn.Items.Add("PLLCLK x 6");
                cb_rcc_plmn.Items.Add("PLLCLK x 7");
                cb_rcc_plmn.Items.Add("PLLCLK x 8");
                cb_rcc_plmn.Items.Add("PLLCLK x 9");
                cb_rcc_plmn.Items.Add("PLLCLK x 6.5");
                cb_rcc_plmn.SelectedIndex = 0;


                cb_rcc_prediv1.Items.Clear();
                cb_rcc_prediv1.Items.Add("PREDIV1 / 1");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 2");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 3");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 4");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 5");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 6");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 7");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 8");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 9");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 10");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 11");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 12");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 13");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 14");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 15");
                cb_rcc_prediv1.Items.Add("PREDIV1 / 16");
                cb_rcc_prediv1.SelectedIndex = 0;

                cb_rcc_pllsrc.Items.Clear();
                cb_rcc_pllsrc.Items.Add("HSI / 2");
                // Here index 1 of the PLL source list is PREDIV1 rather than HSE, and the pllxtpre
                // list below is relabelled to choose PREDIV1's source between HSE and PLL2.
                cb_rcc_pllsrc.Items.Add("PREDIV1");
                cb_rcc_pllsrc.SelectedIndex = 0;

                cb_rcc_pllxtpre.Items.Clear();
                lbl_rcc_pllxtpre.Text = "PREDIV1 source";
                cb_rcc_pllxtpre.Items.Add("HSE");
                cb_rcc_pllxtpre.Items.Add("PLL2");
                cb_rcc_pllxtpre.SelectedIndex = 0;

                cb_rcc_usbpre.Items.Clear();
                cb_rcc_usbpre.Visible = true;
                lbl_rcc_usbpref.Visible = true;
                lbl_rcc_usbpres.Visible = true;
                cb_rcc_usbpre.Items.Add("USBCLK = PLLCLK / 3");
                cb_rcc_usbpre.Items.Add("USBCLK = PLLCLK / 2");
                // Index 1 preselects "USBCLK = PLLCLK / 2"; index 0 is PLLCLK / 3.
                cb_rcc_usbpre.SelectedIndex = 1;

                // PLL2 and PLL3 get the same nine-entry list of factors, with a gap: x8 to x14 at
                // indexes 0 to 6, then x16 at index 7 and x20 at index 8.
                cb_rcc_pll2.Items.Clear();            // PLL2,3        
                cb_rcc_pll2.Items.Add("PLL2 x 8");
                cb_rcc_pll2.Items.Add("PLL2 x 9");
                cb_rcc_pll2.Items.Add("PLL2 x 10");
                cb_rcc_pll2.Items.Add("PLL2 x 11");
                cb_rcc_pll2.Items.Add("PLL2 x 12");
                cb_rcc_pll2.Items.Add("PLL2 x 13");
                cb_rcc_pll2.Items.Add("PLL2 x 14");
                cb_rcc_pll2.Items.Add("PLL2 x 16");
                cb_rcc_pll2.Items.Add("PLL2 x 20");
                cb_rcc_pll2.SelectedIndex = 0;

                cb_rcc_pll3.Items.Clear();
                cb_rcc_pll3.Items.Add("PLL3 x 8");
                cb_rcc_pll3.Items.Add("PLL3 x 9");
                cb_rcc_pll3.Items.Add("PLL3 x 10");
                cb_rcc_pll3.Items.Add("PLL3 x 11");
                cb_rcc_pll3.Items.Add("PLL3 x 12");
                cb_rcc_pll3.Items.Add("PLL3 x 13");
                cb_rcc_pll3.Items.Add("PLL3 x 14");
                cb_rcc_pll3.Items.Add("PLL3 x 16");
                cb_rcc_pll3.Items.Add("PLL3 x 20");
                cb_rcc_pll3.SelectedIndex = 0;

                // cb_rcc_prediv2 is filled but not made visible here; chBox_HSEen_CheckedChanged
                // shows it when HSE is turned on for this variant.
                cb_rcc_prediv2.Items.Clear();
                cb_rcc_prediv2.Items.Add("PREDIV2 / 1");
                cb_rcc_prediv2.Items.Add("PREDIV2 / 2");
                cb_rcc_prediv2.Items.Add("PREDIV2 / 3");
                cb_rcc_prediv2.Items.Add("PREDIV2 / 4");
                cb_rcc_prediv2.Items.Add("PREDIV2 / 5");
                cb_rcc_prediv2.Items.Add("PREDIV2 / 6");
                cb_rcc_prediv2.Items.Add("PREDIV2 / 7");
                cb_rcc_prediv2.Items.Add("PREDIV2 / 8");
                cb_rcc_prediv2.Items.Add("PREDIV2 / 9");
                cb_rcc_prediv2.Items.Add("PREDIV2 / 10");
                cb_rcc_prediv2.Items.Add("PREDIV2 / 11");
                cb_rcc_prediv2.Items.Add("PREDIV2 / 12");
                cb_rcc_prediv2.Items.Add("PREDIV2 / 13");
                cb_rcc_prediv2.Items.Add("PREDIV2 / 14");
                cb_rcc_prediv2.Items.Add("PREDIV2 / 15");
                cb_rcc_prediv2.Items.Add("PREDIV2 / 16");
                cb_rcc_prediv2.SelectedIndex = 0;



                // Calculate
                flag_rcc = true;
                // Same single calculation step as the other branches, here through
                // RCC_Change_f107.
                if (flag_rcc == true) { RCC_Change_f107(); }

            } // end for f107


            else
            {
                // Reached when ch_rccen is unchecked or cb_CPU_sel has no matching branch. The
                // system clock source is reset to entry 0 before the panel is hidden, which
                // assumes cb_rcc_ssysclk already holds items; on an empty list the assignment
                // throws ArgumentOutOfRangeException. flag_rcc is not changed here, so it keeps
                // the value left by the last rebuild.
                cb_rcc_ssysclk.SelectedIndex = 0;
                ch_HSEen.Visible = false;
                cb_rcc_fe.Visible = false;
                cb_rcc_ssysclk.Visible = false;
                lbl_rcc_sysclk.Visible = false;

                ch_pllen.Visible = false;
                ch_rcc_csson.Visible = false;
                lbl_rcc_sysclkf.Visible = false;
                lbl_rcc_sws.Visible = false;
                cb_rcc_usbpre.Visible = false;
                lbl_rcc_mcocs.Visible = false;
                lbl_rcc_mcof.Visible = false;

                lbl_rcc_adcpref.Visible = false;
                lbl_rcc_adcpres.Visible = false;
                lbl_rcc_ahbf.Visible = false;
                lbl_rcc_ahbs.Visible = false;
                lbl_rcc_apb1f.Visible = false;
                lbl_rcc_apb1s.Visible = false;
                lbl_rcc_apb2f.Visible = false;
                lbl_rcc_apb2s.Visible = false;

                lbl_rcc_usbpref.Visible = false;
                lbl_rcc_usbpres.Visible = false;
                cb_rcc_adcpre.Visible = false;
                cb_rcc_ahb.Visible = false;
                cb_rcc_apb1.Visible = false;
                cb_rcc_apb2.Visible = false;
                cb_rcc_mco.Visible = false;

                ch_HSEen.Visible = false;
                lbl_rcc_prediv1.Visible = false;
                cb_rcc_prediv1.Visible = false;
                cb_rcc_plmn.Visible = false;

                lbl_rcc_pllxtpre.Visible = false;
                lbl_rcc_pllsrc.Visible = false;
                cb_rcc_pllxtpre.Visible = false;
                cb_rcc_pllsrc.Visible = false;
                // Unchecking ch_pllen raises its CheckedChanged if it was checked, so any handler
                // attached to it runs while the panel is being hidden.
                ch_pllen.Checked = false;

                cb_rcc_prediv2.Visible = false;
                cb_rcc_pll2.Visible = false;
                cb_rcc_pll3.Visible = false;
                ch_rcc_pll2.Visible = false;
                ch_rcc_pll3.Visible = false;
                lbl_rcc_prediv2.Visible = false;

                lbl_rcc_i2s2.Visible = false;
                lbl_rcc_i2s2f.Visible = false;
                lbl_rcc_i2s3.Visible = false;
                lbl_rcc_i2s3f.Visible = false;
                cb_rcc_i2s2s.Visible = false;
                cb_rcc_i2s3s.Visible = false;

                cb_rcc_prediv2.Visible = false;
                lbl_rcc_prediv2.Visible = false;

            }

        } // end for rccen selected

        // ========================= HSE / 2...16 ====================================
        void chBox_HSEen_CheckedChanged(object sender, EventArgs e)
        {
            // The first pass updates controls for the new HSE state per variant. The final else
            // covers HSE off for every variant, and also HSE on with an unknown cb_CPU_sel index;
            // it hides the frequency list and the PLL3 and PREDIV2 controls.
            if (ch_HSEen.Checked == true && cb_CPU_sel.SelectedIndex == 0)
            {
                cb_rcc_fe.Visible = true;
                cb_rcc_pllsrc.Enabled = true;
                // Index 1 is HSE in this variant's PLL source list, so enabling HSE also routes
                // the PLL from HSE.
                cb_rcc_pllsrc.SelectedIndex = 1;
                // The first predivider appears only when the PLL is also enabled; turning the PLL
                // on later is handled by chBox_pllen_CheckedChanged, which is called at the end of
                // this method.
                if (ch_pllen.Checked == true)
                {
                    cb_rcc_prediv1.Visible = true;
                    lbl_rcc_prediv1.Visible = true;
                }
            }

            else if (ch_HSEen.Checked == true && cb_CPU_sel.SelectedIndex == 1)
            {
                cb_rcc_fe.Visible = true;
                cb_rcc_pllsrc.Enabled = true;
                cb_rcc_pllsrc.Enabled = true;
                // This variant also selects HSE as the PLL source, but its branch leaves the
                // predivider controls untouched.
                cb_rcc_pllsrc.SelectedIndex = 1;

            }
            else if (ch_HSEen.Checked == true && cb_CPU_sel.SelectedIndex == 2)
            {
                cb_rcc_fe.Visible = true;
                // In the third variant HSE unlocks the PREDIV1 source choice and the PLL3 path
                // with its predivider, but does not change the PLL source selection.
                cb_rcc_pllxtpre.Enabled = true;
                cb_rcc_pll3.Visible = true;
                lbl_rcc_prediv2.Visible = true;
                ch_rcc_pll3.Visible = true;
                lbl_rcc_i2s2.Visible = true;
                lbl_rcc_i2s3.Visible = true;
                cb_rcc_prediv2.Visible = true;
                lbl_rcc_prediv2.Visible = true;
                ch_rcc_pll3.Enabled = true;

            }
            else
            {
                cb_rcc_fe.Visible = false;
                cb_rcc_pll3.Visible = false;
                lbl_rcc_prediv2.Visible = false;
                ch_rcc_pll3.Visible = false;
                cb_rcc_prediv2.Visible = false;
                lbl_rcc_prediv2.Visible = false;
            }


            // The second pass handles HSE off. For the first variant with the PLL on, the PLL
            // falls back to HSI / 2 (index 0) with its source locked, and the system clock is set
            // to PLL (index 3); with the PLL off, the system clock returns to HSI at index 0.
            if (ch_HSEen.Checked == false && cb_CPU_sel.SelectedIndex == 0)
            {
                if (ch_pllen.Checked == true)
                {
                    cb_rcc_prediv1.Visible = false;
                    lbl_rcc_prediv1.Visible = false;
                    cb_rcc_pllsrc.Enabled = false;
                    cb_rcc_pllsrc.SelectedIndex = 0;
                    cb_rcc_ssysclk.SelectedIndex = 3;		// PLL
                }
                else
                {
                    cb_rcc_ssysclk.SelectedIndex = 0;
                }
            }
            // In the third variant PLL3 is unchecked and locked whenever HSE is off; unchecking
            // raises its CheckedChanged if it was checked.
            if (ch_HSEen.Checked == false && cb_CPU_sel.SelectedIndex == 2)
            {
                ch_rcc_pll3.Checked = false;
                ch_rcc_pll3.Enabled = false;
            }
            // The PLL handler is called directly with this method's sender and arguments, so
            // PLL-related controls are recomputed after the HSE-driven changes above. It runs
            // before the calculation below, so the calculation sees both updates.
            chBox_pllen_CheckedChanged(sender, e);

            // Calculate
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 0) { RCC_Change_f100(); }
            // Together with the index 0 check before it, at most one RCC_Change method runs,
            // chosen by the current variant. None runs while flag_rcc is false, as happens during
            // a rebuild in chBox_rccen_CheckedChanged.
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 1) { RCC_Change_f103(); }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 2) { RCC_Change_f107(); }

        } // end for HSEen_CheckedChanged

    }
}
