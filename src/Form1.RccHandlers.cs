/*
 * Event handlers for the clock-tree controls, each of which recalculates the clock settings when
 * one of them changes. A handler acts only while flag_rcc is true, and it uses
 * cb_CPU_sel.SelectedIndex to pick one of three recalculation methods: 0 runs RCC_Change_f100, 1
 * runs RCC_Change_f103 and 2 runs RCC_Change_f107. Any other index recalculates nothing. Some
 * handlers also change the visibility or enabled state of related controls, or set another
 * control's value, which can raise that control's own handler. The PLL2 checkbox and the PLLXTPRE
 * combo box change each other this way.
 */
using System;
using System.Windows.Forms;

namespace Wiz_ARM
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// This handler listens for TextChanged rather than SelectedIndexChanged, so editing the
        /// box's text also triggers a recalculation. At most one of the three branches runs,
        /// because the chip selection holds a single index. When flag_rcc is false, nothing is
        /// recalculated.
        /// </summary>
        private void cb_rcc_fe_TextChanged(object sender, EventArgs e)
        {
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 0)
            {
                RCC_Change_f100();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 1)
            {
                RCC_Change_f103();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 2)
            {
                RCC_Change_f107();
            }

        }

        /// <summary>
        /// The recalculation runs first, and the visibility of the PREDIV1 controls is updated
        /// afterwards. The visibility update does not depend on flag_rcc.
        /// </summary>
        private void cb_rcc_pllsrc_SelectedIndexChanged(object sender, EventArgs e)
        {
          
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 0)
            {
                RCC_Change_f100();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 1)
            {
                RCC_Change_f103();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 2)
            {
                RCC_Change_f107();
            }
            // Source index 0 hides PREDIV1 for every chip selection.
            if (cb_rcc_pllsrc.SelectedIndex == 0)
            {
                lbl_rcc_prediv1.Visible = false;
                cb_rcc_prediv1.Visible = false;
            }
            // Source index 1 shows PREDIV1 only for chip index 0 or 2. For chip index 1, the
            // controls keep whatever visibility they had before, and other source indices leave it
            // unchanged too.
            if (cb_rcc_pllsrc.SelectedIndex == 1)
            {
               
                if (cb_CPU_sel.SelectedIndex == 0 || cb_CPU_sel.SelectedIndex == 2)
                {
                    lbl_rcc_prediv1.Visible = true;
                    cb_rcc_prediv1.Visible = true;
                }
            }
        }

        /// <summary>
        /// Like most handlers here, this one only recalculates for the current chip. It changes no
        /// other control.
        /// </summary>
        private void cb_rcc_plmn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 0)
            {
                RCC_Change_f100();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 1)
            {
                RCC_Change_f103();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 2)
            {
                RCC_Change_f107();
            }
        }

        private void cb_rcc_prediv1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 0)
            {
                RCC_Change_f100();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 1)
            {
                RCC_Change_f103();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 2)
            {
                RCC_Change_f107();
            }
        }

        private void cb_rcc_mco_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 0)
            {
                RCC_Change_f100();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 1)
            {
                RCC_Change_f103();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 2)
            {
                RCC_Change_f107();
            }
        }

        private void cb_rcc_adcpre_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 0)
            {
                RCC_Change_f100();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 1)
            {
                RCC_Change_f103();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 2)
            {
                RCC_Change_f107();
            }
        }

        private void cb_rcc_apb1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 0)
            {
                RCC_Change_f100();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 1)
            {
                RCC_Change_f103();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 2)
            {
                RCC_Change_f107();
            }
        }

        private void cb_rcc_apb2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 0)
            {
                RCC_Change_f100();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 1)
            {
                RCC_Change_f103();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 2)
            {
                RCC_Change_f107();
            }
        }

        private void cb_rcc_ahb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 0)
            {
                RCC_Change_f100();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 1)
            {
                RCC_Change_f103();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 2)
            {
                RCC_Change_f107();
            }
        }

        /// <summary>
        /// Here the recalculation also runs before the PLL2 checkbox is changed. Checking PLL2 does
        /// not start another recalculation, because ch_rcc_pll2_CheckedChanged only acts when the
        /// box is cleared.
        /// </summary>
        private void cb_rcc_pllxtpre_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 0)
            {
                RCC_Change_f100();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 1)
            {
                RCC_Change_f103();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 2)
            {
                RCC_Change_f107();
            }
            // For chip index 2, choosing PLLXTPRE index 1 forces PLL2 on. Setting Checked to true
            // raises CheckedChanged only if the box was clear, and that handler's reset branch
            // does not run for true, so the two handlers cannot loop.
            if (cb_CPU_sel.SelectedIndex == 2)
            {
                if (cb_rcc_pllxtpre.SelectedIndex == 1)
                {
                    ch_rcc_pll2.Checked = true;
                }
            }
        }

        private void cb_rcc_usbpre_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 0)
            {
                RCC_Change_f100();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 1)
            {
                RCC_Change_f103();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 2)
            {
                RCC_Change_f107();
            }
        }

        /// <summary>
        /// This is the counterpart of the PLLXTPRE handler: clearing PLL2 forces PLLXTPRE back to
        /// index 0. It runs regardless of flag_rcc or the chip selection. No recalculation happens
        /// here directly. One follows through cb_rcc_pllxtpre_SelectedIndexChanged only if the
        /// index actually changes.
        /// </summary>
        private void ch_rcc_pll2_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_rcc_pll2.Checked == false)
            {
                cb_rcc_pllxtpre.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The two I2S source combos are enabled or disabled to match PLL3 before any
        /// recalculation, so RCC_Change_f107 runs with the updated enabled state. The enable toggle
        /// applies for every chip selection, but the recalculation only runs for chip index 2.
        /// </summary>
        private void ch_rcc_pll3_CheckedChanged(object sender, EventArgs e)
        {

            if (ch_rcc_pll3.Checked == true)
            {
                cb_rcc_i2s2s.Enabled = true;
                cb_rcc_i2s3s.Enabled = true;
            }
            if (ch_rcc_pll3.Checked == false)
            {
                cb_rcc_i2s2s.Enabled = false;
                cb_rcc_i2s3s.Enabled = false;
            }


            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 2)
            {
                RCC_Change_f107();
            }
        }

        /// <summary>
        /// The I2S, PREDIV2 and PLL3 handlers recalculate only for chip index 2. For chips 0 and 1,
        /// changes to these controls are ignored.
        /// </summary>
        private void cb_rcc_i2s2s_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 2)
            {
                RCC_Change_f107();
            }
        }

        private void cb_rcc_i2s3s_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 2)
            {
                RCC_Change_f107();
            }
        }

        /// <summary>
        /// This follows the same index-2-only rule as the I2S handlers.
        /// </summary>
        private void cb_rcc_prediv2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 2)
            {
                RCC_Change_f107();
            }
        }

        private void cb_rcc_pll3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 2)
            {
                RCC_Change_f107();
            }
        }

        /// <summary>
        /// Toggling the option recalculates for all three chip selections, the same as the
        /// combo-box handlers.
        /// </summary>
        private void ch_rcc_csson_CheckedChanged(object sender, EventArgs e)
        {
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 0)
            {
                RCC_Change_f100();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 1)
            {
                RCC_Change_f103();
            }
            if (flag_rcc == true && cb_CPU_sel.SelectedIndex == 2)
            {
                RCC_Change_f107();
            }
        }

  
        /// <summary>
        /// The components container is disposed only on an explicit dispose and only if it was
        /// created. base.Dispose runs in both cases so the form's own resources are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

    }
}
