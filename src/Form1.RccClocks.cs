/*
 * Computes and displays the clock tree for three chip families, chosen by cb_CPU_sel index 0, 1 or
 * 2. The checkbox and combo-box handlers first show, hide or force the PLL, HSE and prescaler
 * controls. Then, only while flag_rcc is set, they call the family's RCC_Change method, which
 * derives SYSCLK, HCLK, APB1, APB2, ADC and, for the second family, USB frequencies. These values
 * live in form fields such as f_input, f_pllclk and f_sysclk, which keep their values between
 * calls, so a later step may read a value an earlier handler wrote. Each RCC_Change method ends by
 * calling its family's output-string routine.
 */
using System;
using System.Windows.Forms;

namespace Wiz_ARM
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reacts to the PLL checkbox for the selected family. With the PLL on, it reveals the PLL
        /// controls and forces the PLL source from the HSE checkbox, index 1 when HSE is on and 0
        /// otherwise, then computes f_pllclk. With the PLL off, it hides those controls and sets
        /// the system-clock source to HSI or HSE instead.
        /// </summary>
        void chBox_pllen_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_CPU_sel.SelectedIndex == 0) // If STM32F100
            { 
                if(ch_pllen.Checked)
                {
                    cb_rcc_plmn.Visible = true;
                    lbl_rcc_pllsrc.Visible = true;
                    cb_rcc_pllsrc.Visible = true;
                    // For this family the PLLXTPRE selector stays disabled while the PLL is on,
                    // even when it is shown.
                    cb_rcc_pllxtpre.Enabled = false;
                    if (ch_HSEen.Checked)
                    {
                        lbl_rcc_prediv1.Visible = true;
                        cb_rcc_prediv1.Visible = true;
                        // Having HSE forces the HSE source but leaves the combo enabled, so the
                        // user can still switch back to HSI.
                        cb_rcc_pllsrc.SelectedIndex = 1;
                        cb_rcc_pllsrc.Enabled = true;
                        cb_rcc_pllxtpre.Visible = true;
                        lbl_rcc_pllxtpre.Visible = true;
                    }
                    else
                    {
                        lbl_rcc_prediv1.Visible = false;
                        cb_rcc_prediv1.Visible = false;
                        cb_rcc_pllsrc.SelectedIndex = 0;
                        cb_rcc_pllsrc.Enabled = false;
                        cb_rcc_pllxtpre.Visible = false;
                        lbl_rcc_pllxtpre.Visible = false;
                    }
                    if (cb_rcc_pllsrc.SelectedIndex == 0)
                    {
                        // Multiplier is the combo index plus 2, so index 4 gives f_hsi * 6 / 2,
                        // that is three times f_hsi.
                        f_pllclk = (f_hsi * (cb_rcc_plmn.SelectedIndex + 2)) / 2;
                    }
                    if (cb_rcc_pllsrc.SelectedIndex == 1)
                    {
                        // HSE path with PREDIV1 as divisor (index plus 1); e.g. 8,000,000 Hz,
                        // multiplier index 1 (×3), prediv index 0 (/1) gives 24,000,000 Hz.
                        // Convert.ToInt32 throws if the frequency text is not a valid integer.
                        f_pllclk = Convert.ToInt32(cb_rcc_fe.Text) * (cb_rcc_plmn.SelectedIndex + 2) / (cb_rcc_prediv1.SelectedIndex + 1);
                    }
                }
                else
                {
                    cb_rcc_plmn.Visible = false;
                    // The PLL checkbox itself is hidden here too;
                    // cb_rcc_ssysclk_SelectedIndexChanged makes it visible again when index 3 is
                    // chosen.
                    ch_pllen.Visible = false;
                    lbl_rcc_pllxtpre.Visible = false;
                    cb_rcc_pllxtpre.Visible = false;
                    lbl_rcc_pllsrc.Visible = false;
                    cb_rcc_pllsrc.Visible = false;
                    lbl_rcc_prediv1.Visible = false;
                    cb_rcc_prediv1.Visible = false;
                    // Setting SelectedIndex raises SelectedIndexChanged when the index actually
                    // changes, so the source combo's own logic can run as a side effect.
                    if (!ch_HSEen.Checked)
                    {
                        cb_rcc_ssysclk.SelectedIndex = 0;
                    }
                    else
                    {
                        cb_rcc_ssysclk.SelectedIndex = 1;
                    }
                }
                // Without flag_rcc only the control states change; no frequencies or labels are
                // recalculated.
                if (flag_rcc)
                {
                    RCC_Change_f100();
                }
            }
            if (cb_CPU_sel.SelectedIndex == 1) // If STM32F103
            {
                if (ch_pllen.Checked)
                {
                    cb_rcc_plmn.Visible = true;
                    lbl_rcc_pllsrc.Visible = true;
                    cb_rcc_pllsrc.Visible = true;
                    // The USB prescaler label is shown only for this family, the one whose
                    // RCC_Change computes f_usb.
                    lbl_rcc_usbpref.Visible = true;
                    if (ch_HSEen.Checked)
                    {
                        cb_rcc_pllsrc.SelectedIndex = 1;
                        cb_rcc_pllsrc.Enabled = true;
                        cb_rcc_pllxtpre.Visible = true;
                        lbl_rcc_pllxtpre.Visible = true;
                        // Unlike the first family, PLLXTPRE is enabled here, because
                        // RCC_Change_f103 uses its index as the HSE divider.
                        cb_rcc_pllxtpre.Enabled = true;
                    }
                    else
                    {
                        lbl_rcc_prediv1.Visible = false;
                        cb_rcc_prediv1.Visible = false;
                        cb_rcc_pllsrc.SelectedIndex = 0;
                        cb_rcc_pllsrc.Enabled = false;
                        cb_rcc_pllxtpre.Visible = false;
                        lbl_rcc_pllxtpre.Visible = false;
                        cb_rcc_pllxtpre.Visible = false;
                        cb_rcc_pllxtpre.Enabled = false;
                    }
                    if (cb_rcc_pllsrc.SelectedIndex == 0)
                    {
                        f_pllclk = (f_hsi * (cb_rcc_plmn.SelectedIndex + 2)) / 2;
                    }
                    // HSE source with PLLXTPRE at index 0 feeds the crystal undivided; e.g.
                    // 8,000,000 Hz at multiplier index 7 (×9) gives 72,000,000 Hz.
                    if ((cb_rcc_pllsrc.SelectedIndex == 1) && (cb_rcc_pllxtpre.SelectedIndex == 0))
                    {
                        f_pllclk = Convert.ToInt32(cb_rcc_fe.Text) * (cb_rcc_plmn.SelectedIndex + 2);
                    }
                    else if (cb_rcc_pllsrc.SelectedIndex == 1)
                    {
                        f_pllclk = Convert.ToInt32(cb_rcc_fe.Text) * (cb_rcc_plmn.SelectedIndex + 2) / 2;
                    }
                }
                else
                {
                    cb_rcc_plmn.Visible = false;
                    ch_pllen.Visible = false;
                    lbl_rcc_pllxtpre.Visible = false;
                    cb_rcc_pllxtpre.Visible = false;
                    lbl_rcc_pllsrc.Visible = false;
                    cb_rcc_pllsrc.Visible = false;
                    lbl_rcc_prediv1.Visible = false;
                    cb_rcc_prediv1.Visible = false;
                    lbl_rcc_usbpref.Visible = false;
                    if (!ch_HSEen.Checked)
                    {
                        cb_rcc_ssysclk.SelectedIndex = 0;
                    }
                    else
                    {
                        cb_rcc_ssysclk.SelectedIndex = 1;
                    }
                }
                if (flag_rcc)
                {
                    RCC_Change_f103();
                }
            }
            if (cb_CPU_sel.SelectedIndex == 2) // If STM32F107
            {
                if (ch_pllen.Checked)
                {
                    cb_rcc_plmn.Visible = true;
                    lbl_rcc_pllsrc.Visible = true;
                    cb_rcc_pllsrc.Visible = true;
                    // This family adds PLL2, PLL3, PREDIV2 and the two I2S source selectors, all
                    // shown whenever the PLL is on.
                    cb_rcc_pll2.Visible = true;
                    ch_rcc_pll2.Visible = true;
                    cb_rcc_pll3.Visible = true;
                    ch_rcc_pll3.Visible = true;
                    lbl_rcc_prediv2.Visible = true;
                    cb_rcc_prediv2.Visible = true;
                    lbl_rcc_i2s2.Visible = true;
                    cb_rcc_i2s2s.Visible = true;
                    lbl_rcc_i2s3.Visible = true;
                    cb_rcc_i2s3s.Visible = true;
                    if (ch_HSEen.Checked)
                    {
                        lbl_rcc_prediv1.Visible = true;
                        cb_rcc_prediv1.Visible = true;
                        cb_rcc_pllsrc.SelectedIndex = 1;
                        cb_rcc_pllsrc.Enabled = true;
                        cb_rcc_pllxtpre.Visible = true;
                        lbl_rcc_pllxtpre.Visible = true;
                    }
                    else
                    {
                        lbl_rcc_prediv1.Visible = false;
                        cb_rcc_prediv1.Visible = false;
                        cb_rcc_pllsrc.SelectedIndex = 0;
                        cb_rcc_pllsrc.Enabled = false;
                        cb_rcc_pllxtpre.Visible = false;
                        lbl_rcc_pllxtpre.Visible = false;
                        // Without HSE, PLL3 is both unchecked and disabled, so it cannot be turned
                        // on until HSE is enabled.
                        ch_rcc_pll3.Checked = false;
                        ch_rcc_pll3.Enabled = false;
                    }
                    // Only the HSI-sourced PLL value is computed in this handler.
                    if (cb_rcc_pllsrc.SelectedIndex == 0)
                    {
                        f_pllclk = (f_hsi * (cb_rcc_plmn.SelectedIndex + 2)) / 2;
                    }
                }
                else
                {
                    cb_rcc_plmn.Visible = false;
                    ch_pllen.Visible = false;
                    lbl_rcc_pllxtpre.Visible = false;
                    cb_rcc_pllxtpre.Visible = false;
                    lbl_rcc_pllsrc.Visible = false;
                    cb_rcc_pllsrc.Visible = false;
                    lbl_rcc_prediv1.Visible = false;
                    cb_rcc_prediv1.Visible = false;
                    // Only PLL2 is hidden when the PLL goes off; the PLL3, PREDIV2 and I2S
                    // controls keep their visibility.
                    cb_rcc_pll2.Visible = false;
                    ch_rcc_pll2.Visible = false;
                    if (!ch_HSEen.Checked)
                    {
                        cb_rcc_ssysclk.SelectedIndex = 0;
                    }
                    else
                    {
                        cb_rcc_ssysclk.SelectedIndex = 1;
                    }
                }
                if (flag_rcc)
                {
                    RCC_Change_f107();
                }
            }
        }

        /// <summary>
        /// Keeps the HSE and PLL checkboxes consistent with the chosen system-clock source, then
        /// recalculates for the selected family if flag_rcc is set. Setting Checked raises
        /// CheckedChanged when the value changes, so this can re-enter the checkbox logic.
        /// </summary>
        void cb_rcc_ssysclk_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the internal oscillator alone: both HSE and PLL are cleared and the HSE
            // frequency box is hidden.
            if (cb_rcc_ssysclk.SelectedIndex == 0)
            {
                ch_pllen.Checked = false;
                ch_HSEen.Checked = false;
                cb_rcc_fe.Visible = false;
                ch_HSEen.Visible = false;
            }
            // Index 3 selects the PLL, so the PLL checkbox is shown and checked; HSE stays as the
            // user had it.
            if (cb_rcc_ssysclk.SelectedIndex == 3)
            {
                ch_pllen.Visible = true;
                ch_pllen.Checked = true;
                ch_HSEen.Visible = true;
            }
            // Indices 1 and 2 both run from the external source, and RCC_Change_f103 checks them
            // against different input ranges; the PLL is turned off and hidden.
            if ((cb_rcc_ssysclk.SelectedIndex == 1) || (cb_rcc_ssysclk.SelectedIndex == 2))
            {
                ch_HSEen.Visible = true;
                ch_HSEen.Checked = true;
                ch_pllen.Checked = false;
                ch_pllen.Visible = false;
            }
            if (flag_rcc && cb_CPU_sel.SelectedIndex == 0)
            {
                RCC_Change_f100();
            }
            if (flag_rcc && cb_CPU_sel.SelectedIndex == 1)
            {
                RCC_Change_f103();
            }
            if (flag_rcc && cb_CPU_sel.SelectedIndex == 2)
            {
                RCC_Change_f107();
            }
        }

        /// <summary>
        /// Delegates to Preview.
        /// </summary>
        void but_rcc_code_Click(object sender, EventArgs e)
        {
            Preview();
        }

        /// <summary>
        /// Returns the MCO, USB, ADC, APB and AHB selectors to index 0 and clears CSS, PLL and HSE.
        /// No recalculation is called here directly; it depends on change events raised by these
        /// assignments.
        /// </summary>
        void but_rcc_reset_Click(object sender, EventArgs e)
        {
            cb_rcc_mco.SelectedIndex = 0;
            cb_rcc_usbpre.SelectedIndex = 0;
            cb_rcc_adcpre.SelectedIndex = 0;
            cb_rcc_apb1.SelectedIndex = 0;
            cb_rcc_apb2.SelectedIndex = 0;
            cb_rcc_ahb.SelectedIndex = 0;
            ch_rcc_csson.Checked = false;
            ch_pllen.Checked = false;
            ch_HSEen.Checked = false;
        }

        /// <summary>
        /// Recomputes every clock for the first family from the current control values and fills
        /// the frequency labels in Hz. It shows one error text for the last limit that fails, then
        /// builds the output string. Running it depends on cb_rcc_fe holding an integer, since the
        /// conversion throws otherwise.
        /// </summary>
        void RCC_Change_f100()
        {
            // Clearing first means any label no branch writes stays empty; this family never
            // writes the USB label, and MCO index 0 leaves the MCO label blank.
            lbl_rcc_sysclkf.Text ="";
            lbl_rcc_usbpref.Text ="";
            lbl_rcc_mcof.Text ="";
            lbl_rcc_apb2f.Text ="";
            lbl_rcc_apb1f.Text ="";
            lbl_rcc_ahbf.Text ="";
            lbl_rcc_adcpref.Text ="";
            // Hidden up front and re-shown only by a failing check below, so a fixed configuration
            // clears the old message.
            lbl_rcc_error.Visible = false;

            f_input = Convert.ToInt32(cb_rcc_fe.Text);
            // With both HSE and PLL unchecked, HSI wins regardless of the source combo.
            if (!ch_HSEen.Checked && !ch_pllen.Checked)
            {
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
                f_sysclk = f_input;
                lbl_rcc_sysclkf.Text = Convert.ToString(f_sysclk) + " Гц";
            }
            else if (cb_rcc_ssysclk.SelectedIndex == 2)
            {
                // Index 2 gives the same SYSCLK as index 1; only the limit checks in the other
                // family tell the two apart.
                f_sysclk = f_input;
                lbl_rcc_sysclkf.Text = Convert.ToString(f_sysclk) + " Гц";
            }
            else if (cb_rcc_ssysclk.SelectedIndex == 3)
            {
                if (cb_rcc_pllsrc.SelectedIndex == 0)
                {
                    f_pllclk = (f_hsi * (cb_rcc_plmn.SelectedIndex + 2)) / 2;
                    f_sysclk = f_pllclk;
                    lbl_rcc_sysclkf.Text = Convert.ToString(f_sysclk) + " Гц";
                }
                if (cb_rcc_pllsrc.SelectedIndex == 1)
                {
                    // Same formula as the checkbox handler, recomputed here so the result reflects
                    // the current combo values rather than a value stored earlier.
                    f_pllclk = f_input * (cb_rcc_plmn.SelectedIndex + 2) / (cb_rcc_prediv1.SelectedIndex + 1);
                    f_sysclk = f_pllclk;
                    lbl_rcc_sysclkf.Text = Convert.ToString(f_sysclk) + " Гц";
                }
            }

            if (cb_rcc_mco.SelectedIndex == 1)
            {
                lbl_rcc_mcof.Text = Convert.ToString(f_sysclk) + " Гц";
            }
            if (cb_rcc_mco.SelectedIndex == 3 && ch_HSEen.Checked)
            {
                lbl_rcc_mcof.Text = cb_rcc_fe.Text + " Гц";
            }
            if (cb_rcc_mco.SelectedIndex == 3 && !ch_HSEen.Checked)
            {
                lbl_rcc_mcof.Text = "Не вкл. HSE";
            }
            if (cb_rcc_mco.SelectedIndex == 2)
            {
                lbl_rcc_mcof.Text = Convert.ToString(f_hsi) + " Гц";
            }
            // PLL output appears on MCO at half rate, and only when the PLL drives SYSCLK;
            // otherwise the label says PLL is not enabled.
            if (cb_rcc_mco.SelectedIndex == 4 && cb_rcc_ssysclk.SelectedIndex == 3)
            {
                lbl_rcc_mcof.Text = Convert.ToString(f_pllclk / 2) + " Гц";
            }
            else if (cb_rcc_mco.SelectedIndex == 4)
            {
                lbl_rcc_mcof.Text = "Не вкл. PLL";
            }

            // AHB prescaler index n divides by 2^n up to /16, then /64 to /512 as cb_rcc_ahb lists.
            // Any other index, including -1 with nothing selected, leaves f_hclk at its previous
            // value.
            switch (cb_rcc_ahb.SelectedIndex)
            {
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
                default:
                    break;
            }
            lbl_rcc_ahbf.Text = Convert.ToString(f_hclk) + " Гц";

            // APB1 index n divides HCLK by 2^n, from /1 to /16; other indices keep the old f_apb1.
            switch (cb_rcc_apb1.SelectedIndex)
            {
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
                default:
                    break;
            }
            lbl_rcc_apb1f.Text = Convert.ToString(f_apb1) + " Гц";

            switch (cb_rcc_apb2.SelectedIndex)
            {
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
                default:
                    break;
            }
            lbl_rcc_apb2f.Text = Convert.ToString(f_apb2) + " Гц";

            // ADC prescaler indices 0 to 3 divide APB2 by 2, 4, 6 and 8. The /6 step is the only
            // one that is not a power of two; e.g. 72,000,000 Hz on APB2 at index 2 gives
            // 12,000,000 Hz.
            switch (cb_rcc_adcpre.SelectedIndex)
            {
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
                default:
                    break;
            }
            lbl_rcc_adcpref.Text = Convert.ToString(f_adc) + " Гц";

            // Each failing check overwrites the same label text, so only the last failure in this
            // order is shown: SYSCLK, ADC, HSE, then PLL. Limits are SYSCLK up to 24 MHz and ADC
            // up to 12 MHz.
            if (f_sysclk > 24000000)
            {
                lbl_rcc_error.Text = "SYSCLK Error";
                lbl_rcc_error.Visible = true;
            }
            if (f_adc > 12000000)
            {
                lbl_rcc_error.Text = "ADCCLK Error";
                lbl_rcc_error.Visible = true;
            }
            // The 4–24 MHz input range is tested on the cb_rcc_fe value even when HSE is not
            // enabled.
            if (f_input > 24000000 || f_input < 4000000)
            {
                lbl_rcc_error.Text = "HSECLK Error";
                lbl_rcc_error.Visible = true;
            }
            if (cb_rcc_ssysclk.SelectedIndex == 3)
            {
                // PLL output must stay within 16–24 MHz, but only when the PLL is the system
                // source.
                if ((f_pllclk < 16000000) || (f_pllclk > 24000000))
                {
                    lbl_rcc_error.Text = "PLLCLK Error";
                    lbl_rcc_error.Visible = true;
                }
            }
            // Called last so it runs after every frequency field and label above has been updated.
            RCC_outstring_f100();
        }

        /// <summary>
        /// Recomputes the second family's clock tree in the same order as RCC_Change_f100, adding a
        /// USB frequency. It uses higher limits, checks APB1 separately and applies separate input
        /// ranges for the two external modes.
        /// </summary>
        void RCC_Change_f103()
        {
            lbl_rcc_sysclkf.Text = "";
            lbl_rcc_usbpref.Text = "";
            lbl_rcc_mcof.Text = "";
            lbl_rcc_apb2f.Text = "";
            lbl_rcc_apb1f.Text = "";
            lbl_rcc_ahbf.Text = "";
            lbl_rcc_adcpref.Text = "";
            lbl_rcc_error.Visible = false;

            f_input = Convert.ToInt32(cb_rcc_fe.Text);
            if (!ch_HSEen.Checked && !ch_pllen.Checked)
            {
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
                f_sysclk = f_input;
                lbl_rcc_sysclkf.Text = Convert.ToString(f_sysclk) + " Гц";
            }
            else if (cb_rcc_ssysclk.SelectedIndex == 2)
            {
                f_sysclk = f_input;
                lbl_rcc_sysclkf.Text = Convert.ToString(f_sysclk) + " Гц";
            }
            else if (cb_rcc_ssysclk.SelectedIndex == 3)
            {
                if (cb_rcc_pllsrc.SelectedIndex == 0)
                {
                    // Here f_hsi is halved before multiplying, while the other paths multiply
                    // first. With integer division the two orders differ only when f_hsi is odd.
                    f_pllclk = (f_hsi / 2) * (cb_rcc_plmn.SelectedIndex + 2);
                    f_sysclk = f_pllclk;
                    lbl_rcc_sysclkf.Text = Convert.ToString(f_sysclk) + " Гц";
                }
                if (cb_rcc_pllsrc.SelectedIndex == 1)
                {
                    // PLLXTPRE index plus 1 is the HSE divider: index 0 gives /1 and index 1 gives
                    // /2. For example, 8,000,000 Hz at multiplier index 7 (×9) with index 1 gives
                    // 36,000,000 Hz.
                    f_pllclk = f_input * (cb_rcc_plmn.SelectedIndex + 2) / (cb_rcc_pllxtpre.SelectedIndex + 1);
                    f_sysclk = f_pllclk;
                    lbl_rcc_sysclkf.Text = Convert.ToString(f_sysclk) + " Гц";
                }
            }

            if (cb_rcc_mco.SelectedIndex == 1)
            {
                lbl_rcc_mcof.Text = Convert.ToString(f_sysclk) + " Гц";
            }
            if (cb_rcc_mco.SelectedIndex == 3 && ch_HSEen.Checked)
            {
                lbl_rcc_mcof.Text = cb_rcc_fe.Text + " Гц";
            }
            if (cb_rcc_mco.SelectedIndex == 3 && !ch_HSEen.Checked)
            {
                lbl_rcc_mcof.Text = "Не вкл. HSE";
            }
            if (cb_rcc_mco.SelectedIndex == 2)
            {
                lbl_rcc_mcof.Text = Convert.ToString(f_hsi) + " Гц";
            }
            // Same MCO mapping as the first family: PLL/2 only when the PLL drives SYSCLK.
            if (cb_rcc_mco.SelectedIndex == 4 && cb_rcc_ssysclk.SelectedIndex == 3)
            {
                lbl_rcc_mcof.Text = Convert.ToString(f_pllclk / 2) + " Гц";
            }
            else if (cb_rcc_mco.SelectedIndex == 4)
            {
                lbl_rcc_mcof.Text = "Не вкл. PLL";
            }

            switch (cb_rcc_ahb.SelectedIndex)
            {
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
                default:
                    break;
            }
            lbl_rcc_ahbf.Text = Convert.ToString(f_hclk) + " Гц";

            switch (cb_rcc_apb1.SelectedIndex)
            {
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
                default:
                    break;
            }
            lbl_rcc_apb1f.Text = Convert.ToString(f_apb1) + " Гц";

            switch (cb_rcc_apb2.SelectedIndex)
            {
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
                default:
                    break;
            }
            lbl_rcc_apb2f.Text = Convert.ToString(f_apb2) + " Гц";

            switch (cb_rcc_adcpre.SelectedIndex)
            {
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
                default:
                    break;
            }
            lbl_rcc_adcpref.Text = Convert.ToString(f_adc) + " Гц";

            // USB prescaler index 0 passes SYSCLK through, and index 1 scales it by 2/3; e.g.
            // 72,000,000 Hz gives 48,000,000 Hz. Other indices keep the previous f_usb.
            // Multiplying before dividing keeps the integer result exact whenever SYSCLK is a
            // multiple of 3.
            switch (cb_rcc_usbpre.SelectedIndex)
            {
                case 0:
                    f_usb = f_sysclk;
                    break;
                case 1:
                    f_usb = f_sysclk * 2 / 3;
                    break;
                default:
                    break;
            }
            lbl_rcc_usbpref.Text = Convert.ToString(f_usb) + " Гц";

            // As in the first family, the label shows only the last failing check. The limits are
            // SYSCLK up to 72 MHz, ADC up to 12 MHz and APB1 up to 36 MHz.
            if (f_sysclk > 72000000)
            {
                lbl_rcc_error.Text = "SYSCLK Error";
                lbl_rcc_error.Visible = true;
            }
            if (f_adc > 12000000)
            {
                lbl_rcc_error.Text = "ADCCLK Error";
                lbl_rcc_error.Visible = true;
            }
            if (f_apb1 > 36000000)
            {
                lbl_rcc_error.Text = "APB1CLK Error";
                lbl_rcc_error.Visible = true;
            }
            // Source index 1 accepts inputs from 4 to 16 MHz, while index 2 below accepts 1 to 25
            // MHz under its own error text.
            if (cb_rcc_ssysclk.SelectedIndex == 1)
            {
                if (f_input > 16000000 || f_input < 4000000)
                {
                    lbl_rcc_error.Text = "HSECLK Error";
                    lbl_rcc_error.Visible = true;
                }
            }
            if (cb_rcc_ssysclk.SelectedIndex == 2)
            {
                if (f_input > 25000000 || f_input < 1000000)
                {
                    lbl_rcc_error.Text = "HSEBYP Error";
                    lbl_rcc_error.Visible = true;
                }
            }
            // As in the first family, the PLL output is checked only when the PLL is the system
            // source, so a value left from an earlier setting raises no error.
            if ((cb_rcc_ssysclk.SelectedIndex == 3) && (f_pllclk > 72000000))
            {
                lbl_rcc_error.Text = "PLLCLK Error";
                lbl_rcc_error.Visible = true;
            }
            // Runs after all fields and labels are final, matching the order in the first family.
            RCC_outstring_f103();
        }
    }
}
