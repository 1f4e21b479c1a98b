/*
 * Drives the dependent dropdowns of a pin-configuration form: for each pin, a mode ComboBox
 * decides what a second ComboBox offers and whether a third one is shown. Each
 * SelectedIndexChanged handler reads its mode index and acts on it. Index 0 refills the second
 * list with pull choices and hides the third. Indexes 1 and 2 refill the second with drive types
 * and the third with speeds. Index 3 hides both. The reset click writes index 0 into sixteen mode
 * combos and then into the second-level combos, so those lists must already hold items when the
 * second pass runs.
 */
using System;
using System.Windows.Forms;

namespace Wiz_ARM
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds the two follow-up combos from scratch, so their contents match the current mode
        /// rather than an earlier one. The four if blocks test separate index values and are not
        /// chained with else; because SelectedIndex holds a single value, at most one block runs.
        /// An index of -1 or above 3 matches none, and both follow-up combos then keep whatever
        /// items, selection and visibility they already had.
        /// </summary>
        private void cb_gpb2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpb2.SelectedIndex == 0)
            {
                // Clearing first keeps the list from growing: picking mode 0 twice without it
                // would leave six entries, two copies of each pull option.
                cb_gpb22.Items.Clear();
                cb_gpb22.Items.Add("floating");
                cb_gpb22.Items.Add("pull up");
                cb_gpb22.Items.Add("pull down");
                // The selection is set only after the items are added, because setting index 0 on
                // an empty ComboBox throws ArgumentOutOfRangeException. It also means the pull
                // choice falls back to floating each time this mode is picked.
                cb_gpb22.SelectedIndex = 0;
                cb_gpb22.Visible = true;
                // The speed combo is only hidden, not cleared, so its old speed items and
                // selection stay in place until an output-style mode refills it.
                cb_gpb32.Visible = false;
            }
            // Index 1 offers a drive type plus an output speed, and both combos are refilled and
            // made visible.
            if (cb_gpb2.SelectedIndex == 1)
            {
                cb_gpb22.Items.Clear();
                cb_gpb22.Items.Add("open-drain");
                cb_gpb22.Items.Add("push-pull");
                cb_gpb22.SelectedIndex = 0;
                cb_gpb22.Visible = true;
                cb_gpb32.Items.Clear();
                cb_gpb32.Visible = true;
                // Item order is 10, 2, 50 MHz, not ascending. Index 0 is 10 MHz, index 1 is the 2
                // MHz entry and index 2 is 50 MHz. The 2 MHz text carries a leading space, so any
                // code comparing item text must include it.
                cb_gpb32.Items.Add("10 MHz");
                cb_gpb32.Items.Add(" 2 MHz");
                cb_gpb32.Items.Add("50 MHz");
                // Selecting index 0 makes 10 MHz the default speed each time an output-style mode
                // is chosen.
                cb_gpb32.SelectedIndex = 0;
            }
            // Index 2 fills both combos with the same items and defaults as index 1. Only the mode
            // index itself tells the two apart.
            if (cb_gpb2.SelectedIndex == 2)
            {
                cb_gpb22.Items.Clear();
                cb_gpb22.Items.Add("open-drain");
                cb_gpb22.Items.Add("push-pull");
                cb_gpb22.SelectedIndex = 0;
                cb_gpb22.Visible = true;
                cb_gpb32.Items.Clear();
                cb_gpb32.Visible = true;
                cb_gpb32.Items.Add("10 MHz");
                cb_gpb32.Items.Add(" 2 MHz");
                cb_gpb32.Items.Add("50 MHz");
                cb_gpb32.SelectedIndex = 0;
            }
            // Index 3 hides both follow-up combos without clearing them, so their hidden items and
            // selections are whatever the previous mode left behind.
            if (cb_gpb2.SelectedIndex == 3)
            {
                cb_gpb22.Visible = false;
                cb_gpb32.Visible = false;
            }
        }

        /// <summary>
        /// Uses the same mode logic as the handler above, applied to cb_gpb3, with cb_gpb23 as the
        /// pull or drive list and cb_gpb33 as the speed list. A change here touches no other pin's
        /// controls.
        /// </summary>
        private void cb_gpb3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpb3.SelectedIndex == 0)
            {
                cb_gpb23.Items.Clear();
                cb_gpb23.Items.Add("floating");
                cb_gpb23.Items.Add("pull up");
                cb_gpb23.Items.Add("pull down");
                cb_gpb23.SelectedIndex = 0;
                cb_gpb23.Visible = true;
                // While hidden, cb_gpb33 still holds its last speed list. A later output-style
                // selection clears and refills it before showing it.
                cb_gpb33.Visible = false;
            }
            if (cb_gpb3.SelectedIndex == 1)
            {
                cb_gpb23.Items.Clear();
                cb_gpb23.Items.Add("open-drain");
                cb_gpb23.Items.Add("push-pull");
                cb_gpb23.SelectedIndex = 0;
                cb_gpb23.Visible = true;
                cb_gpb33.Items.Clear();
                cb_gpb33.Visible = true;
                cb_gpb33.Items.Add("10 MHz");
                cb_gpb33.Items.Add(" 2 MHz");
                cb_gpb33.Items.Add("50 MHz");
                // As in every output-style block, the speed combo is made visible before its items
                // are added and selected. All of this happens within one handler call.
                cb_gpb33.SelectedIndex = 0;
            }
            if (cb_gpb3.SelectedIndex == 2)
            {
                cb_gpb23.Items.Clear();
                cb_gpb23.Items.Add("open-drain");
                cb_gpb23.Items.Add("push-pull");
                cb_gpb23.SelectedIndex = 0;
                cb_gpb23.Visible = true;
                cb_gpb33.Items.Clear();
                cb_gpb33.Visible = true;
                cb_gpb33.Items.Add("10 MHz");
                cb_gpb33.Items.Add(" 2 MHz");
                cb_gpb33.Items.Add("50 MHz");
                cb_gpb33.SelectedIndex = 0;
            }
            if (cb_gpb3.SelectedIndex == 3)
            {
                // Neither list is cleared here. Switching back to mode 0, 1 or 2 rebuilds them
                // before they are shown again.
                cb_gpb23.Visible = false;
                cb_gpb33.Visible = false;
            }
        }

        /// <summary>
        /// Handles cb_gpb4, driving cb_gpb24 and cb_gpb34. Worked example: choosing index 2 leaves
        /// cb_gpb24 visible on open-drain and cb_gpb34 visible on 10 MHz, exactly as index 1 would.
        /// </summary>
        private void cb_gpb4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpb4.SelectedIndex == 0)
            {
                cb_gpb24.Items.Clear();
                cb_gpb24.Items.Add("floating");
                cb_gpb24.Items.Add("pull up");
                cb_gpb24.Items.Add("pull down");
                cb_gpb24.SelectedIndex = 0;
                cb_gpb24.Visible = true;
                cb_gpb34.Visible = false;
            }
            if (cb_gpb4.SelectedIndex == 1)
            {
                cb_gpb24.Items.Clear();
                cb_gpb24.Items.Add("open-drain");
                cb_gpb24.Items.Add("push-pull");
                cb_gpb24.SelectedIndex = 0;
                cb_gpb24.Visible = true;
                cb_gpb34.Items.Clear();
                cb_gpb34.Visible = true;
                cb_gpb34.Items.Add("10 MHz");
                cb_gpb34.Items.Add(" 2 MHz");
                cb_gpb34.Items.Add("50 MHz");
                // Index 0 of the freshly filled speed list is the 10 MHz entry.
                cb_gpb34.SelectedIndex = 0;
            }
            if (cb_gpb4.SelectedIndex == 2)
            {
                cb_gpb24.Items.Clear();
                cb_gpb24.Items.Add("open-drain");
                cb_gpb24.Items.Add("push-pull");
                cb_gpb24.SelectedIndex = 0;
                cb_gpb24.Visible = true;
                cb_gpb34.Items.Clear();
                cb_gpb34.Visible = true;
                cb_gpb34.Items.Add("10 MHz");
                cb_gpb34.Items.Add(" 2 MHz");
                cb_gpb34.Items.Add("50 MHz");
                cb_gpb34.SelectedIndex = 0;
            }
            if (cb_gpb4.SelectedIndex == 3)
            {
                cb_gpb24.Visible = false;
                cb_gpb34.Visible = false;
            }
        }

        /// <summary>
        /// Handles cb_gpb5 with cb_gpb25 and cb_gpb35. Trace from mode 1 to mode 0: cb_gpb25 goes
        /// from two drive entries to three pull entries on floating, and cb_gpb35 is hidden but
        /// still holds its three speeds.
        /// </summary>
        private void cb_gpb5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpb5.SelectedIndex == 0)
            {
                cb_gpb25.Items.Clear();
                cb_gpb25.Items.Add("floating");
                cb_gpb25.Items.Add("pull up");
                cb_gpb25.Items.Add("pull down");
                cb_gpb25.SelectedIndex = 0;
                cb_gpb25.Visible = true;
                cb_gpb35.Visible = false;
            }
            if (cb_gpb5.SelectedIndex == 1)
            {
                cb_gpb25.Items.Clear();
                cb_gpb25.Items.Add("open-drain");
                cb_gpb25.Items.Add("push-pull");
                cb_gpb25.SelectedIndex = 0;
                cb_gpb25.Visible = true;
                cb_gpb35.Items.Clear();
                cb_gpb35.Visible = true;
                cb_gpb35.Items.Add("10 MHz");
                cb_gpb35.Items.Add(" 2 MHz");
                cb_gpb35.Items.Add("50 MHz");
                // Any speed the user picked earlier in cb_gpb35 is discarded here, because the
                // list is cleared and reset to index 0.
                cb_gpb35.SelectedIndex = 0;
            }
            if (cb_gpb5.SelectedIndex == 2)
            {
                cb_gpb25.Items.Clear();
                cb_gpb25.Items.Add("open-drain");
                cb_gpb25.Items.Add("push-pull");
                cb_gpb25.SelectedIndex = 0;
                cb_gpb25.Visible = true;
                cb_gpb35.Items.Clear();
                cb_gpb35.Visible = true;
                cb_gpb35.Items.Add("10 MHz");
                cb_gpb35.Items.Add(" 2 MHz");
                cb_gpb35.Items.Add("50 MHz");
                cb_gpb35.SelectedIndex = 0;
            }
            if (cb_gpb5.SelectedIndex == 3)
            {
                cb_gpb25.Visible = false;
                cb_gpb35.Visible = false;
            }
        }

        /// <summary>
        /// Handles cb_gpb6 with cb_gpb26 and cb_gpb36. Every mode change overwrites the user's
        /// follow-up choice. For example, with mode 0 and pull down (index 2) selected, re-picking
        /// mode 0 sets cb_gpb26 back to floating.
        /// </summary>
        private void cb_gpb6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpb6.SelectedIndex == 0)
            {
                cb_gpb26.Items.Clear();
                cb_gpb26.Items.Add("floating");
                cb_gpb26.Items.Add("pull up");
                cb_gpb26.Items.Add("pull down");
                cb_gpb26.SelectedIndex = 0;
                cb_gpb26.Visible = true;
                cb_gpb36.Visible = false;
            }
            if (cb_gpb6.SelectedIndex == 1)
            {
                cb_gpb26.Items.Clear();
                cb_gpb26.Items.Add("open-drain");
                cb_gpb26.Items.Add("push-pull");
                cb_gpb26.SelectedIndex = 0;
                cb_gpb26.Visible = true;
                cb_gpb36.Items.Clear();
                cb_gpb36.Visible = true;
                cb_gpb36.Items.Add("10 MHz");
                cb_gpb36.Items.Add(" 2 MHz");
                cb_gpb36.Items.Add("50 MHz");
                cb_gpb36.SelectedIndex = 0;
            }
            if (cb_gpb6.SelectedIndex == 2)
            {
                cb_gpb26.Items.Clear();
                cb_gpb26.Items.Add("open-drain");
                cb_gpb26.Items.Add("push-pull");
                cb_gpb26.SelectedIndex = 0;
                cb_gpb26.Visible = true;
                cb_gpb36.Items.Clear();
                cb_gpb36.Visible = true;
                cb_gpb36.Items.Add("10 MHz");
                cb_gpb36.Items.Add(" 2 MHz");
                cb_gpb36.Items.Add("50 MHz");
                cb_gpb36.SelectedIndex = 0;
            }
            if (cb_gpb6.SelectedIndex == 3)
            {
                cb_gpb26.Visible = false;
                // After index 3, returning to mode 0 shows cb_gpb26 again with a rebuilt pull
                // list, while cb_gpb36 stays hidden.
                cb_gpb36.Visible = false;
            }
        }

        /// <summary>
        /// Handles cb_gpb7 with cb_gpb27 and cb_gpb37. Going from mode 3 to mode 1 refills both
        /// combos and makes both visible, so neither keeps stale items from before mode 3.
        /// </summary>
        private void cb_gpb7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpb7.SelectedIndex == 0)
            {
                cb_gpb27.Items.Clear();
                cb_gpb27.Items.Add("floating");
                cb_gpb27.Items.Add("pull up");
                cb_gpb27.Items.Add("pull down");
                cb_gpb27.SelectedIndex = 0;
                cb_gpb27.Visible = true;
                cb_gpb37.Visible = false;
            }
            if (cb_gpb7.SelectedIndex == 1)
            {
                cb_gpb27.Items.Clear();
                cb_gpb27.Items.Add("open-drain");
                cb_gpb27.Items.Add("push-pull");
                cb_gpb27.SelectedIndex = 0;
                cb_gpb27.Visible = true;
                cb_gpb37.Items.Clear();
                cb_gpb37.Visible = true;
                cb_gpb37.Items.Add("10 MHz");
                cb_gpb37.Items.Add(" 2 MHz");
                cb_gpb37.Items.Add("50 MHz");
                cb_gpb37.SelectedIndex = 0;
            }
            if (cb_gpb7.SelectedIndex == 2)
            {
                cb_gpb27.Items.Clear();
                cb_gpb27.Items.Add("open-drain");
                cb_gpb27.Items.Add("push-pull");
                cb_gpb27.SelectedIndex = 0;
                cb_gpb27.Visible = true;
                cb_gpb37.Items.Clear();
                cb_gpb37.Visible = true;
                cb_gpb37.Items.Add("10 MHz");
                cb_gpb37.Items.Add(" 2 MHz");
                cb_gpb37.Items.Add("50 MHz");
                cb_gpb37.SelectedIndex = 0;
            }
            if (cb_gpb7.SelectedIndex == 3)
            {
                cb_gpb27.Visible = false;
                cb_gpb37.Visible = false;
            }
        }

        /// <summary>
        /// Handles cb_gpb8 with cb_gpb28 and cb_gpb38. Each handler carries its own copies of the
        /// option strings. A change such as adding a fourth speed must be repeated in both
        /// output-style blocks of every handler, or pins will offer different lists.
        /// </summary>
        private void cb_gpb8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpb8.SelectedIndex == 0)
            {
                cb_gpb28.Items.Clear();
                cb_gpb28.Items.Add("floating");
                cb_gpb28.Items.Add("pull up");
                cb_gpb28.Items.Add("pull down");
                cb_gpb28.SelectedIndex = 0;
                cb_gpb28.Visible = true;
                cb_gpb38.Visible = false;
            }
            if (cb_gpb8.SelectedIndex == 1)
            {
                cb_gpb28.Items.Clear();
                cb_gpb28.Items.Add("open-drain");
                cb_gpb28.Items.Add("push-pull");
                cb_gpb28.SelectedIndex = 0;
                cb_gpb28.Visible = true;
                cb_gpb38.Items.Clear();
                cb_gpb38.Visible = true;
                cb_gpb38.Items.Add("10 MHz");
                cb_gpb38.Items.Add(" 2 MHz");
                cb_gpb38.Items.Add("50 MHz");
                // The speed default is restored on each output-style selection, so a 50 MHz choice
                // does not survive a switch between modes 1 and 2.
                cb_gpb38.SelectedIndex = 0;
            }
            if (cb_gpb8.SelectedIndex == 2)
            {
                cb_gpb28.Items.Clear();
                cb_gpb28.Items.Add("open-drain");
                cb_gpb28.Items.Add("push-pull");
                cb_gpb28.SelectedIndex = 0;
                cb_gpb28.Visible = true;
                cb_gpb38.Items.Clear();
                cb_gpb38.Visible = true;
                cb_gpb38.Items.Add("10 MHz");
                cb_gpb38.Items.Add(" 2 MHz");
                cb_gpb38.Items.Add("50 MHz");
                cb_gpb38.SelectedIndex = 0;
            }
            if (cb_gpb8.SelectedIndex == 3)
            {
                cb_gpb28.Visible = false;
                cb_gpb38.Visible = false;
            }
        }

        /// <summary>
        /// Handles cb_gpb9 with cb_gpb29 and cb_gpb39. Only cb_gpb9.SelectedIndex is read, and
        /// sender and e are unused, so the result depends only on that combo's current selection.
        /// </summary>
        private void cb_gpb9_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpb9.SelectedIndex == 0)
            {
                cb_gpb29.Items.Clear();
                cb_gpb29.Items.Add("floating");
                cb_gpb29.Items.Add("pull up");
                cb_gpb29.Items.Add("pull down");
                cb_gpb29.SelectedIndex = 0;
                cb_gpb29.Visible = true;
                cb_gpb39.Visible = false;
            }
            if (cb_gpb9.SelectedIndex == 1)
            {
                cb_gpb29.Items.Clear();
                cb_gpb29.Items.Add("open-drain");
                cb_gpb29.Items.Add("push-pull");
                cb_gpb29.SelectedIndex = 0;
                cb_gpb29.Visible = true;
                cb_gpb39.Items.Clear();
                cb_gpb39.Visible = true;
                cb_gpb39.Items.Add("10 MHz");
                cb_gpb39.Items.Add(" 2 MHz");
                cb_gpb39.Items.Add("50 MHz");
                cb_gpb39.SelectedIndex = 0;
            }
            if (cb_gpb9.SelectedIndex == 2)
            {
                cb_gpb29.Items.Clear();
                cb_gpb29.Items.Add("open-drain");
                cb_gpb29.Items.Add("push-pull");
                cb_gpb29.SelectedIndex = 0;
                cb_gpb29.Visible = true;
                cb_gpb39.Items.Clear();
                cb_gpb39.Visible = true;
                cb_gpb39.Items.Add("10 MHz");
                cb_gpb39.Items.Add(" 2 MHz");
                cb_gpb39.Items.Add("50 MHz");
                cb_gpb39.SelectedIndex = 0;
            }
            if (cb_gpb9.SelectedIndex == 3)
            {
                cb_gpb29.Visible = false;
                cb_gpb39.Visible = false;
            }
        }

        /// <summary>
        /// Handles cb_gpb10. Its follow-up combos are cb_gpb210 and cb_gpb310, which are separate
        /// controls from cb_gpb21 and cb_gpb31.
        /// </summary>
        private void cb_gpb10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpb10.SelectedIndex == 0)
            {
                cb_gpb210.Items.Clear();
                cb_gpb210.Items.Add("floating");
                cb_gpb210.Items.Add("pull up");
                cb_gpb210.Items.Add("pull down");
                cb_gpb210.SelectedIndex = 0;
                cb_gpb210.Visible = true;
                // cb_gpb310 is hidden but keeps its items, so reading its selection while mode 0
                // is active returns an old speed.
                cb_gpb310.Visible = false;
            }
            if (cb_gpb10.SelectedIndex == 1)
            {
                cb_gpb210.Items.Clear();
                cb_gpb210.Items.Add("open-drain");
                cb_gpb210.Items.Add("push-pull");
                cb_gpb210.SelectedIndex = 0;
                cb_gpb210.Visible = true;
                cb_gpb310.Items.Clear();
                cb_gpb310.Visible = true;
                cb_gpb310.Items.Add("10 MHz");
                cb_gpb310.Items.Add(" 2 MHz");
                cb_gpb310.Items.Add("50 MHz");
                cb_gpb310.SelectedIndex = 0;
            }
            if (cb_gpb10.SelectedIndex == 2)
            {
                cb_gpb210.Items.Clear();
                cb_gpb210.Items.Add("open-drain");
                cb_gpb210.Items.Add("push-pull");
                cb_gpb210.SelectedIndex = 0;
                cb_gpb210.Visible = true;
                cb_gpb310.Items.Clear();
                cb_gpb310.Visible = true;
                cb_gpb310.Items.Add("10 MHz");
                cb_gpb310.Items.Add(" 2 MHz");
                cb_gpb310.Items.Add("50 MHz");
                cb_gpb310.SelectedIndex = 0;
            }
            if (cb_gpb10.SelectedIndex == 3)
            {
                cb_gpb210.Visible = false;
                cb_gpb310.Visible = false;
            }
        }

        /// <summary>
        /// Handles cb_gpb11 with cb_gpb211 and cb_gpb311. When the reset click sets cb_gpb11 to
        /// index 0 and the control raises SelectedIndexChanged, the first block here runs and
        /// restores the pull list.
        /// </summary>
        private void cb_gpb11_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpb11.SelectedIndex == 0)
            {
                cb_gpb211.Items.Clear();
                cb_gpb211.Items.Add("floating");
                cb_gpb211.Items.Add("pull up");
                cb_gpb211.Items.Add("pull down");
                cb_gpb211.SelectedIndex = 0;
                cb_gpb211.Visible = true;
                cb_gpb311.Visible = false;
            }
            if (cb_gpb11.SelectedIndex == 1)
            {
                cb_gpb211.Items.Clear();
                cb_gpb211.Items.Add("open-drain");
                cb_gpb211.Items.Add("push-pull");
                cb_gpb211.SelectedIndex = 0;
                cb_gpb211.Visible = true;
                cb_gpb311.Items.Clear();
                cb_gpb311.Visible = true;
                cb_gpb311.Items.Add("10 MHz");
                cb_gpb311.Items.Add(" 2 MHz");
                cb_gpb311.Items.Add("50 MHz");
                // The output-style blocks end by selecting index 0, so the speed combo never shows
                // an empty selection after a mode change.
                cb_gpb311.SelectedIndex = 0;
            }
            if (cb_gpb11.SelectedIndex == 2)
            {
                cb_gpb211.Items.Clear();
                cb_gpb211.Items.Add("open-drain");
                cb_gpb211.Items.Add("push-pull");
                cb_gpb211.SelectedIndex = 0;
                cb_gpb211.Visible = true;
                cb_gpb311.Items.Clear();
                cb_gpb311.Visible = true;
                cb_gpb311.Items.Add("10 MHz");
                cb_gpb311.Items.Add(" 2 MHz");
                cb_gpb311.Items.Add("50 MHz");
                cb_gpb311.SelectedIndex = 0;
            }
            if (cb_gpb11.SelectedIndex == 3)
            {
                cb_gpb211.Visible = false;
                cb_gpb311.Visible = false;
            }
        }

        /// <summary>
        /// Handles cb_gpb12 with cb_gpb212 and cb_gpb312. The same second-level index means
        /// different things per mode: under mode 0, index 1 is pull up, but under modes 1 and 2 it
        /// is push-pull. Code reading cb_gpb212 must check cb_gpb12 first.
        /// </summary>
        private void cb_gpb12_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpb12.SelectedIndex == 0)
            {
                cb_gpb212.Items.Clear();
                cb_gpb212.Items.Add("floating");
                cb_gpb212.Items.Add("pull up");
                cb_gpb212.Items.Add("pull down");
                // The three pull options occupy indexes 0 to 2 in the order added: floating, pull
                // up, pull down.
                cb_gpb212.SelectedIndex = 0;
                cb_gpb212.Visible = true;
                cb_gpb312.Visible = false;
            }
            if (cb_gpb12.SelectedIndex == 1)
            {
                cb_gpb212.Items.Clear();
                cb_gpb212.Items.Add("open-drain");
                cb_gpb212.Items.Add("push-pull");
                cb_gpb212.SelectedIndex = 0;
                cb_gpb212.Visible = true;
                cb_gpb312.Items.Clear();
                cb_gpb312.Visible = true;
                cb_gpb312.Items.Add("10 MHz");
                cb_gpb312.Items.Add(" 2 MHz");
                cb_gpb312.Items.Add("50 MHz");
                cb_gpb312.SelectedIndex = 0;
            }
            if (cb_gpb12.SelectedIndex == 2)
            {
                cb_gpb212.Items.Clear();
                cb_gpb212.Items.Add("open-drain");
                cb_gpb212.Items.Add("push-pull");
                cb_gpb212.SelectedIndex = 0;
                cb_gpb212.Visible = true;
                cb_gpb312.Items.Clear();
                cb_gpb312.Visible = true;
                cb_gpb312.Items.Add("10 MHz");
                cb_gpb312.Items.Add(" 2 MHz");
                cb_gpb312.Items.Add("50 MHz");
                cb_gpb312.SelectedIndex = 0;
            }
            if (cb_gpb12.SelectedIndex == 3)
            {
                cb_gpb212.Visible = false;
                cb_gpb312.Visible = false;
            }
        }

        /// <summary>
        /// Handles cb_gpb13 with cb_gpb213 and cb_gpb313, using the same four-way mode split as the
        /// other pins.
        /// </summary>
        private void cb_gpb13_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpb13.SelectedIndex == 0)
            {
                cb_gpb213.Items.Clear();
                cb_gpb213.Items.Add("floating");
                cb_gpb213.Items.Add("pull up");
                cb_gpb213.Items.Add("pull down");
                cb_gpb213.SelectedIndex = 0;
                cb_gpb213.Visible = true;
                cb_gpb313.Visible = false;
            }
            if (cb_gpb13.SelectedIndex == 1)
            {
                cb_gpb213.Items.Clear();
                cb_gpb213.Items.Add("open-drain");
                cb_gpb213.Items.Add("push-pull");
                cb_gpb213.SelectedIndex = 0;
                cb_gpb213.Visible = true;
                cb_gpb313.Items.Clear();
                cb_gpb313.Visible = true;
                cb_gpb313.Items.Add("10 MHz");
                cb_gpb313.Items.Add(" 2 MHz");
                cb_gpb313.Items.Add("50 MHz");
                cb_gpb313.SelectedIndex = 0;
            }
            if (cb_gpb13.SelectedIndex == 2)
            {
                cb_gpb213.Items.Clear();
                cb_gpb213.Items.Add("open-drain");
                cb_gpb213.Items.Add("push-pull");
                cb_gpb213.SelectedIndex = 0;
                cb_gpb213.Visible = true;
                cb_gpb313.Items.Clear();
                cb_gpb313.Visible = true;
                cb_gpb313.Items.Add("10 MHz");
                cb_gpb313.Items.Add(" 2 MHz");
                cb_gpb313.Items.Add("50 MHz");
                cb_gpb313.SelectedIndex = 0;
            }
            if (cb_gpb13.SelectedIndex == 3)
            {
                cb_gpb213.Visible = false;
                // Only visibility changes in this block, so the items and selections in cb_gpb213
                // and cb_gpb313 stay exactly as the previous mode set them.
                cb_gpb313.Visible = false;
            }
        }

        /// <summary>
        /// Handles cb_gpb14 with cb_gpb214 and cb_gpb314, using the same four-way mode split as the
        /// other pins.
        /// </summary>
        private void cb_gpb14_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpb14.SelectedIndex == 0)
            {
                cb_gpb214.Items.Clear();
                cb_gpb214.Items.Add("floating");
                cb_gpb214.Items.Add("pull up");
                cb_gpb214.Items.Add("pull down");
                cb_gpb214.SelectedIndex = 0;
                cb_gpb214.Visible = true;
                cb_gpb314.Visible = false;
            }
            if (cb_gpb14.SelectedIndex == 1)
            {
                cb_gpb214.Items.Clear();
                cb_gpb214.Items.Add("open-drain");
                cb_gpb214.Items.Add("push-pull");
                cb_gpb214.SelectedIndex = 0;
                cb_gpb214.Visible = true;
                cb_gpb314.Items.Clear();
                cb_gpb314.Visible = true;
                cb_gpb314.Items.Add("10 MHz");
                cb_gpb314.Items.Add(" 2 MHz");
                cb_gpb314.Items.Add("50 MHz");
                cb_gpb314.SelectedIndex = 0;
            }
            if (cb_gpb14.SelectedIndex == 2)
            {
                cb_gpb214.Items.Clear();
                cb_gpb214.Items.Add("open-drain");
                cb_gpb214.Items.Add("push-pull");
                cb_gpb214.SelectedIndex = 0;
                cb_gpb214.Visible = true;
                cb_gpb314.Items.Clear();
                cb_gpb314.Visible = true;
                cb_gpb314.Items.Add("10 MHz");
                cb_gpb314.Items.Add(" 2 MHz");
                cb_gpb314.Items.Add("50 MHz");
                // Both output-style blocks end in the same state, so switching between modes 1 and
                // 2 always resets the drive type to open-drain and the speed to 10 MHz.
                cb_gpb314.SelectedIndex = 0;
            }
            if (cb_gpb14.SelectedIndex == 3)
            {
                cb_gpb214.Visible = false;
                cb_gpb314.Visible = false;
            }
        }

        /// <summary>
        /// Handles cb_gpb15 with cb_gpb215 and cb_gpb315, the highest-numbered of the sixteen mode
        /// combos that the reset click sets.
        /// </summary>
        private void cb_gpb15_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpb15.SelectedIndex == 0)
            {
                cb_gpb215.Items.Clear();
                cb_gpb215.Items.Add("floating");
                cb_gpb215.Items.Add("pull up");
                cb_gpb215.Items.Add("pull down");
                cb_gpb215.SelectedIndex = 0;
                cb_gpb215.Visible = true;
                cb_gpb315.Visible = false;
            }
            if (cb_gpb15.SelectedIndex == 1)
            {
                cb_gpb215.Items.Clear();
                cb_gpb215.Items.Add("open-drain");
                cb_gpb215.Items.Add("push-pull");
                cb_gpb215.SelectedIndex = 0;
                cb_gpb215.Visible = true;
                cb_gpb315.Items.Clear();
                cb_gpb315.Visible = true;
                cb_gpb315.Items.Add("10 MHz");
                cb_gpb315.Items.Add(" 2 MHz");
                cb_gpb315.Items.Add("50 MHz");
                cb_gpb315.SelectedIndex = 0;
            }
            if (cb_gpb15.SelectedIndex == 2)
            {
                cb_gpb215.Items.Clear();
                cb_gpb215.Items.Add("open-drain");
                cb_gpb215.Items.Add("push-pull");
                cb_gpb215.SelectedIndex = 0;
                cb_gpb215.Visible = true;
                cb_gpb315.Items.Clear();
                cb_gpb315.Visible = true;
                cb_gpb315.Items.Add("10 MHz");
                cb_gpb315.Items.Add(" 2 MHz");
                cb_gpb315.Items.Add("50 MHz");
                cb_gpb315.SelectedIndex = 0;
            }
            if (cb_gpb15.SelectedIndex == 3)
            {
                cb_gpb215.Visible = false;
                // In this state neither follow-up combo is visible for this pin.
                cb_gpb315.Visible = false;
            }
        }

        /// <summary>
        /// Puts the sixteen mode combos cb_gpb0 to cb_gpb15 and the sixteen second-level combos
        /// back to index 0, then shows the second-level combos. It does not touch the speed combos
        /// directly; their visibility comes only from the mode handlers, such as the index 0 branch
        /// that hides them.
        /// </summary>
        private void but_res_pb_Click(object sender, EventArgs e)
        {
            // A chained assignment evaluates right to left, so cb_gpb3 is set first, then cb_gpb2,
            // cb_gpb1 and cb_gpb0. Each one receives the assigned value 0, not a value read back
            // from the previous control.
            cb_gpb0.SelectedIndex = cb_gpb1.SelectedIndex = cb_gpb2.SelectedIndex = cb_gpb3.SelectedIndex = 0;
            cb_gpb4.SelectedIndex = cb_gpb5.SelectedIndex = cb_gpb6.SelectedIndex = cb_gpb7.SelectedIndex = 0;
            cb_gpb8.SelectedIndex = cb_gpb9.SelectedIndex = cb_gpb10.SelectedIndex = cb_gpb11.SelectedIndex = 0;
            cb_gpb12.SelectedIndex = cb_gpb13.SelectedIndex = cb_gpb14.SelectedIndex = cb_gpb15.SelectedIndex = 0;

            // This runs after the mode pass, so any mode handlers that fire can refill these lists
            // first. Each list must hold at least one item here, because index 0 on an empty
            // ComboBox throws ArgumentOutOfRangeException. After a mode 0 refill, index 0 is
            // floating.
            cb_gpb20.SelectedIndex = cb_gpb21.SelectedIndex = cb_gpb22.SelectedIndex = cb_gpb23.SelectedIndex = 0;
            cb_gpb24.SelectedIndex = cb_gpb25.SelectedIndex = cb_gpb26.SelectedIndex = cb_gpb27.SelectedIndex = 0;
            cb_gpb28.SelectedIndex = cb_gpb29.SelectedIndex = cb_gpb210.SelectedIndex = cb_gpb211.SelectedIndex = 0;
            cb_gpb212.SelectedIndex = cb_gpb213.SelectedIndex = cb_gpb214.SelectedIndex = cb_gpb215.SelectedIndex = 0;

            // This shows every second-level combo, including any that a mode 3 selection had
            // hidden. It runs last, so it overrides visibility changes made while the mode pass
            // was running.
            cb_gpb20.Visible = cb_gpb21.Visible = cb_gpb22.Visible = cb_gpb23.Visible = true;
            cb_gpb24.Visible = cb_gpb25.Visible = cb_gpb26.Visible = cb_gpb27.Visible = true;
            cb_gpb28.Visible = cb_gpb29.Visible = cb_gpb210.Visible = cb_gpb211.Visible = true;
            cb_gpb212.Visible = cb_gpb213.Visible = cb_gpb214.Visible = cb_gpb215.Visible = true;
        }

        /// <summary>
        /// Applies the same mode scheme to cb_gpc0, driving cb_gpc20 and cb_gpc30. The reset click
        /// above sets none of the cb_gpc controls, so this pin keeps its settings when that button
        /// is used.
        /// </summary>
        private void cb_gpc0_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpc0.SelectedIndex == 0)
            {
                cb_gpc20.Items.Clear();
                cb_gpc20.Items.Add("floating");
                cb_gpc20.Items.Add("pull up");
                cb_gpc20.Items.Add("pull down");
                cb_gpc20.SelectedIndex = 0;
                cb_gpc20.Visible = true;
                // As for the other pins, cb_gpc30 is hidden with its old speed items left in
                // place.
                cb_gpc30.Visible = false;
            }
            if (cb_gpc0.SelectedIndex == 1)
            {
                cb_gpc20.Items.Clear();
                cb_gpc20.Items.Add("open-drain");
                cb_gpc20.Items.Add("push-pull");
                cb_gpc20.SelectedIndex = 0;
                cb_gpc20.Visible = true;
                cb_gpc30.Items.Clear();
                cb_gpc30.Visible = true;
                cb_gpc30.Items.Add("10 MHz");
                cb_gpc30.Items.Add(" 2 MHz");
                cb_gpc30.Items.Add("50 MHz");
                // cb_gpc30 gets the same speed order as the other pins: 10 MHz at index 0, the
                // space-prefixed 2 MHz at index 1 and 50 MHz at index 2.
                cb_gpc30.SelectedIndex = 0;
            }
            if (cb_gpc0.SelectedIndex == 2)
            {
                cb_gpc20.Items.Clear();
                cb_gpc20.Items.Add("open-drain");
                cb_gpc20.Items.Add("push-pull");
                cb_gpc20.SelectedIndex = 0;
                cb_gpc20.Visible = true;
                cb_gpc30.Items.Clear();
                cb_gpc30.Visible = true;
                cb_gpc30.Items.Add("10 MHz");
                cb_gpc30.Items.Add(" 2 MHz");
                cb_gpc30.Items.Add("50 MHz");
                cb_gpc30.SelectedIndex = 0;
            }
            if (cb_gpc0.SelectedIndex == 3)
            {
                cb_gpc20.Visible = false;
                // Both combos are hidden with their contents untouched, until another mode index
                // rebuilds them.
                cb_gpc30.Visible = false;
            }
        }
    }
}
