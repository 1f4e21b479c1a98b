/*
 * Keeps each pin's option boxes in step with that pin's mode box, and puts port A's boxes back to
 * their first entries. Each mode box (cb_gpa0 to cb_gpa15, cb_gpb0, cb_gpb1) has a
 * SelectedIndexChanged handler. The handler refills the paired cb_gpa2N or cb_gpb2N box with pull
 * or output-type choices, and it fills, shows or hides the paired cb_gpa3N or cb_gpb3N speed box.
 * Modes 1 and 2 produce identical boxes, mode 3 hides both boxes, and any other index changes
 * nothing. WinForms raises SelectedIndexChanged when code changes SelectedIndex, so the reset
 * handler's mode changes run these handlers before its own later lines.
 */
using System;
using System.Windows.Forms;


namespace Wiz_ARM
{
    public partial class Form1 : Form
    {
        private void cb_gpa0_SelectedIndexChanged(object sender, EventArgs e)
        {
            Pin_Mode(cb_gpa0, cb_gpa20, cb_gpa30);
        }

        private void cb_gpa1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Pin_Mode(cb_gpa1, cb_gpa21, cb_gpa31);
        }

        private void cb_gpa2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Pin_Mode(cb_gpa2, cb_gpa22, cb_gpa32);
        }

        /// <summary>
        /// The rules of the cb_gpa3 handler below for one pin's mode, second and speed boxes.
        /// </summary>
        private void Pin_Mode(ComboBox mode, ComboBox second, ComboBox speed)
        {
            if (mode.SelectedIndex == 0)
            {
                second.Items.Clear();
                second.Items.Add("floating");
                second.Items.Add("pull up");
                second.Items.Add("pull down");
                second.SelectedIndex = 0;
                second.Visible = true;
                speed.Visible = false;
            }
            if (mode.SelectedIndex == 1 || mode.SelectedIndex == 2)
            {
                second.Items.Clear();
                second.Items.Add("open-drain");
                second.Items.Add("push-pull");
                second.SelectedIndex = 0;
                second.Visible = true;
                speed.Items.Clear();
                speed.Visible = true;
                speed.Items.Add("10 MHz");
                speed.Items.Add(" 2 MHz");
                speed.Items.Add("50 MHz");
                speed.SelectedIndex = 0;
            }
            if (mode.SelectedIndex == 3)
            {
                second.Visible = false;
                speed.Visible = false;
            }
        }

        /// <summary>
        /// Runs whenever cb_gpa3's index changes, by the user or by code such as the reset handler,
        /// and rebuilds cb_gpa23 and cb_gpa33 from the new index. The four tests are separate ifs
        /// rather than else-if, but their conditions exclude each other, so at most one block runs;
        /// an index of -1 (nothing selected) runs none and leaves both boxes as they were.
        /// </summary>
        private void cb_gpa3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mode 0: cb_gpa23 lists the three pull choices and the speed box cb_gpa33 is hidden.
            if (cb_gpa3.SelectedIndex == 0)
            {
                // Clearing first keeps the list at exactly three entries; without it each new
                // switch into mode 0 would append another copy of the choices.
                cb_gpa23.Items.Clear();
                cb_gpa23.Items.Add("floating");
                cb_gpa23.Items.Add("pull up");
                cb_gpa23.Items.Add("pull down");
                // Items.Clear leaves the box with no selection (index -1), so index 0 is set again
                // to make floating the default; on an empty list this assignment would throw
                // ArgumentOutOfRangeException, so the Adds must come first.
                cb_gpa23.SelectedIndex = 0;
                cb_gpa23.Visible = true;
                // Only hidden, not cleared: cb_gpa33 keeps its old speed entries and selection
                // until mode 1 or 2 refills it.
                cb_gpa33.Visible = false;
            }
            // Mode 1: two output-type choices in cb_gpa23 and a freshly filled speed list in
            // cb_gpa33, each defaulting to its first entry.
            if (cb_gpa3.SelectedIndex == 1)
            {
                cb_gpa23.Items.Clear();
                cb_gpa23.Items.Add("open-drain");
                cb_gpa23.Items.Add("push-pull");
                cb_gpa23.SelectedIndex = 0;
                cb_gpa23.Visible = true;
                // Cleared before refilling so that repeated switches between modes 1 and 2 do not
                // stack duplicate speed entries.
                cb_gpa33.Items.Clear();
                cb_gpa33.Visible = true;
                // List order fixes what each index means: 0 is 10 MHz, 1 is 2 MHz, 2 is 50 MHz.
                // The 2 MHz entry has a leading space, so any code that matches by text must
                // include it.
                cb_gpa33.Items.Add("10 MHz");
                cb_gpa33.Items.Add(" 2 MHz");
                cb_gpa33.Items.Add("50 MHz");
                // The default speed is the first entry, 10 MHz, not the lowest value.
                cb_gpa33.SelectedIndex = 0;
            }
            // Mode 2 runs the very same steps as mode 1. Both modes therefore leave cb_gpa23 and
            // cb_gpa33 in identical states, and a change to one block has to be made in the other
            // too to keep them alike.
            if (cb_gpa3.SelectedIndex == 2)
            {
                cb_gpa23.Items.Clear();
                cb_gpa23.Items.Add("open-drain");
                cb_gpa23.Items.Add("push-pull");
                cb_gpa23.SelectedIndex = 0;
                cb_gpa23.Visible = true;
                cb_gpa33.Items.Clear();
                cb_gpa33.Visible = true;
                cb_gpa33.Items.Add("10 MHz");
                cb_gpa33.Items.Add(" 2 MHz");
                cb_gpa33.Items.Add("50 MHz");
                cb_gpa33.SelectedIndex = 0;
            }
            // Mode 3 hides both paired boxes without clearing them. Their items and selection
            // survive until the pin moves to mode 0, 1 or 2, which rebuilds them.
            if (cb_gpa3.SelectedIndex == 3)
            {
                cb_gpa23.Visible = false;
                cb_gpa33.Visible = false;
            }
        }

        /// <summary>
        /// Keeps cb_gpa24 and cb_gpa34 in step with cb_gpa4 by the same index rules as the pin 3
        /// handler; it writes no other pin's boxes.
        /// </summary>
        private void cb_gpa4_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            if (cb_gpa4.SelectedIndex == 0)
            {
                cb_gpa24.Items.Clear();
                cb_gpa24.Items.Add("floating");
                cb_gpa24.Items.Add("pull up");
                cb_gpa24.Items.Add("pull down");
                cb_gpa24.SelectedIndex = 0;
                cb_gpa24.Visible = true;
                cb_gpa34.Visible = false;
            }
            // Trace from mode 0 to mode 1: cb_gpa24 drops its three pull entries and ends with
            // open-drain selected, and cb_gpa34, hidden until now, appears with 10 MHz selected.
            if (cb_gpa4.SelectedIndex == 1)
            {
                cb_gpa24.Items.Clear();
                cb_gpa24.Items.Add("open-drain");
                cb_gpa24.Items.Add("push-pull");
                cb_gpa24.SelectedIndex = 0;
                cb_gpa24.Visible = true;
                cb_gpa34.Items.Clear();
                cb_gpa34.Visible = true;
                cb_gpa34.Items.Add("10 MHz");
                cb_gpa34.Items.Add(" 2 MHz");
                cb_gpa34.Items.Add("50 MHz");
                cb_gpa34.SelectedIndex = 0;
            }
            if (cb_gpa4.SelectedIndex == 2)
            {
                cb_gpa24.Items.Clear();
                cb_gpa24.Items.Add("open-drain");
                cb_gpa24.Items.Add("push-pull");
                cb_gpa24.SelectedIndex = 0;
                cb_gpa24.Visible = true;
                cb_gpa34.Items.Clear();
                cb_gpa34.Visible = true;
                cb_gpa34.Items.Add("10 MHz");
                cb_gpa34.Items.Add(" 2 MHz");
                cb_gpa34.Items.Add("50 MHz");
                cb_gpa34.SelectedIndex = 0;
            }
            // A later move back to mode 0 shows cb_gpa24 again with a fresh pull list, while
            // cb_gpa34 stays hidden.
            if (cb_gpa4.SelectedIndex == 3)
            {
                cb_gpa24.Visible = false;
                cb_gpa34.Visible = false;
            }
        }

        /// <summary>
        /// Pin 5 counterpart, writing only cb_gpa25 and cb_gpa35, so a change on cb_gpa5 never
        /// disturbs other pins.
        /// </summary>
        private void cb_gpa5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpa5.SelectedIndex == 0)
            {
                cb_gpa25.Items.Clear();
                cb_gpa25.Items.Add("floating");
                cb_gpa25.Items.Add("pull up");
                cb_gpa25.Items.Add("pull down");
                cb_gpa25.SelectedIndex = 0;
                cb_gpa25.Visible = true;
                cb_gpa35.Visible = false;
            }
            // Even a switch from mode 2 to mode 1 rebuilds both lists, so an output type or speed
            // chosen under mode 2 goes back to open-drain and 10 MHz.
            if (cb_gpa5.SelectedIndex == 1)
            {
                cb_gpa25.Items.Clear();
                cb_gpa25.Items.Add("open-drain");
                cb_gpa25.Items.Add("push-pull");
                cb_gpa25.SelectedIndex = 0;
                cb_gpa25.Visible = true;
                cb_gpa35.Items.Clear();
                cb_gpa35.Visible = true;
                cb_gpa35.Items.Add("10 MHz");
                cb_gpa35.Items.Add(" 2 MHz");
                cb_gpa35.Items.Add("50 MHz");
                cb_gpa35.SelectedIndex = 0;
            }
            if (cb_gpa5.SelectedIndex == 2)
            {
                cb_gpa25.Items.Clear();
                cb_gpa25.Items.Add("open-drain");
                cb_gpa25.Items.Add("push-pull");
                cb_gpa25.SelectedIndex = 0;
                cb_gpa25.Visible = true;
                cb_gpa35.Items.Clear();
                cb_gpa35.Visible = true;
                cb_gpa35.Items.Add("10 MHz");
                cb_gpa35.Items.Add(" 2 MHz");
                cb_gpa35.Items.Add("50 MHz");
                cb_gpa35.SelectedIndex = 0;
            }
            // If cb_gpa25 and cb_gpa35 showed push-pull and 50 MHz before this, those selections
            // stay stored while hidden, but a later move to mode 1 or 2 replaces them with the
            // defaults.
            if (cb_gpa5.SelectedIndex == 3)
            {
                cb_gpa25.Visible = false;
                cb_gpa35.Visible = false;
            }
        }

        /// <summary>
        /// Drives cb_gpa26 and cb_gpa36 from cb_gpa6's index.
        /// </summary>
        private void cb_gpa6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After this block, index 0, 1 and 2 of cb_gpa26 mean floating, pull up and pull down.
            // In modes 1 and 2 the same box's index 0 and 1 mean open-drain and push-pull, so
            // reading cb_gpa26 correctly needs cb_gpa6's mode.
            if (cb_gpa6.SelectedIndex == 0)
            {
                cb_gpa26.Items.Clear();
                cb_gpa26.Items.Add("floating");
                cb_gpa26.Items.Add("pull up");
                cb_gpa26.Items.Add("pull down");
                cb_gpa26.SelectedIndex = 0;
                cb_gpa26.Visible = true;
                cb_gpa36.Visible = false;
            }
            if (cb_gpa6.SelectedIndex == 1)
            {
                cb_gpa26.Items.Clear();
                cb_gpa26.Items.Add("open-drain");
                cb_gpa26.Items.Add("push-pull");
                cb_gpa26.SelectedIndex = 0;
                cb_gpa26.Visible = true;
                // cb_gpa36 is emptied before it is made visible and refilled, so the new list
                // holds none of the entries from an earlier fill.
                cb_gpa36.Items.Clear();
                cb_gpa36.Visible = true;
                cb_gpa36.Items.Add("10 MHz");
                cb_gpa36.Items.Add(" 2 MHz");
                cb_gpa36.Items.Add("50 MHz");
                cb_gpa36.SelectedIndex = 0;
            }
            if (cb_gpa6.SelectedIndex == 2)
            {
                cb_gpa26.Items.Clear();
                cb_gpa26.Items.Add("open-drain");
                cb_gpa26.Items.Add("push-pull");
                cb_gpa26.SelectedIndex = 0;
                cb_gpa26.Visible = true;
                cb_gpa36.Items.Clear();
                cb_gpa36.Visible = true;
                cb_gpa36.Items.Add("10 MHz");
                cb_gpa36.Items.Add(" 2 MHz");
                cb_gpa36.Items.Add("50 MHz");
                cb_gpa36.SelectedIndex = 0;
            }
            // Both boxes are hidden here; nothing is selected or cleared.
            if (cb_gpa6.SelectedIndex == 3)
            {
                cb_gpa26.Visible = false;
                cb_gpa36.Visible = false;
            }
        }

        /// <summary>
        /// Pin 7 version of the mode handler, acting on cb_gpa27 and cb_gpa37.
        /// </summary>
        private void cb_gpa7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpa7.SelectedIndex == 0)
            {
                cb_gpa27.Items.Clear();
                cb_gpa27.Items.Add("floating");
                cb_gpa27.Items.Add("pull up");
                cb_gpa27.Items.Add("pull down");
                cb_gpa27.SelectedIndex = 0;
                cb_gpa27.Visible = true;
                cb_gpa37.Visible = false;
            }
            // cb_gpa27 gets two entries here against three in mode 0, so its index 2 (pull down)
            // exists only in mode 0.
            if (cb_gpa7.SelectedIndex == 1)
            {
                cb_gpa27.Items.Clear();
                cb_gpa27.Items.Add("open-drain");
                cb_gpa27.Items.Add("push-pull");
                cb_gpa27.SelectedIndex = 0;
                cb_gpa27.Visible = true;
                cb_gpa37.Items.Clear();
                cb_gpa37.Visible = true;
                cb_gpa37.Items.Add("10 MHz");
                cb_gpa37.Items.Add(" 2 MHz");
                cb_gpa37.Items.Add("50 MHz");
                cb_gpa37.SelectedIndex = 0;
            }
            if (cb_gpa7.SelectedIndex == 2)
            {
                cb_gpa27.Items.Clear();
                cb_gpa27.Items.Add("open-drain");
                cb_gpa27.Items.Add("push-pull");
                cb_gpa27.SelectedIndex = 0;
                cb_gpa27.Visible = true;
                cb_gpa37.Items.Clear();
                cb_gpa37.Visible = true;
                cb_gpa37.Items.Add("10 MHz");
                cb_gpa37.Items.Add(" 2 MHz");
                cb_gpa37.Items.Add("50 MHz");
                cb_gpa37.SelectedIndex = 0;
            }
            // Hidden boxes can still be read by code; their Items and SelectedIndex keep their
            // last values.
            if (cb_gpa7.SelectedIndex == 3)
            {
                cb_gpa27.Visible = false;
                cb_gpa37.Visible = false;
            }
        }

        /// <summary>
        /// Applies the same mapping to cb_gpa8, cb_gpa28 and cb_gpa38.
        /// </summary>
        private void cb_gpa8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example: with cb_gpa8 moved from mode 1 to 0, cb_gpa28 ends with floating, pull up
            // and pull down at index 0, and cb_gpa38 is hidden but still lists 10, 2 and 50 MHz.
            if (cb_gpa8.SelectedIndex == 0)
            {
                cb_gpa28.Items.Clear();
                cb_gpa28.Items.Add("floating");
                cb_gpa28.Items.Add("pull up");
                cb_gpa28.Items.Add("pull down");
                cb_gpa28.SelectedIndex = 0;
                cb_gpa28.Visible = true;
                cb_gpa38.Visible = false;
            }
            if (cb_gpa8.SelectedIndex == 1)
            {
                cb_gpa28.Items.Clear();
                cb_gpa28.Items.Add("open-drain");
                cb_gpa28.Items.Add("push-pull");
                cb_gpa28.SelectedIndex = 0;
                cb_gpa28.Visible = true;
                cb_gpa38.Items.Clear();
                cb_gpa38.Visible = true;
                cb_gpa38.Items.Add("10 MHz");
                cb_gpa38.Items.Add(" 2 MHz");
                cb_gpa38.Items.Add("50 MHz");
                cb_gpa38.SelectedIndex = 0;
            }
            // Mode 2 leaves the same lists and defaults as mode 1, so cb_gpa28 and cb_gpa38 cannot
            // tell the two modes apart; only cb_gpa8's index records which one was picked.
            if (cb_gpa8.SelectedIndex == 2)
            {
                cb_gpa28.Items.Clear();
                cb_gpa28.Items.Add("open-drain");
                cb_gpa28.Items.Add("push-pull");
                cb_gpa28.SelectedIndex = 0;
                cb_gpa28.Visible = true;
                cb_gpa38.Items.Clear();
                cb_gpa38.Visible = true;
                cb_gpa38.Items.Add("10 MHz");
                cb_gpa38.Items.Add(" 2 MHz");
                cb_gpa38.Items.Add("50 MHz");
                cb_gpa38.SelectedIndex = 0;
            }
            // Mode 3 offers no further choice for this pin, so neither paired box stays on screen.
            if (cb_gpa8.SelectedIndex == 3)
            {
                cb_gpa28.Visible = false;
                cb_gpa38.Visible = false;
            }
        }

        /// <summary>
        /// Mode handler for cb_gpa9, writing cb_gpa29 and cb_gpa39.
        /// </summary>
        private void cb_gpa9_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpa9.SelectedIndex == 0)
            {
                cb_gpa29.Items.Clear();
                cb_gpa29.Items.Add("floating");
                cb_gpa29.Items.Add("pull up");
                cb_gpa29.Items.Add("pull down");
                cb_gpa29.SelectedIndex = 0;
                cb_gpa29.Visible = true;
                cb_gpa39.Visible = false;

            }
            // Each Add appends to the end of the just-cleared list, so entry order equals call
            // order, and that order sets what each index means.
            if (cb_gpa9.SelectedIndex == 1)
            {
                cb_gpa29.Items.Clear();
                cb_gpa29.Items.Add("open-drain");
                cb_gpa29.Items.Add("push-pull");
                cb_gpa29.SelectedIndex = 0;
                cb_gpa29.Visible = true;
                cb_gpa39.Items.Clear();
                cb_gpa39.Visible = true;
                cb_gpa39.Items.Add("10 MHz");
                cb_gpa39.Items.Add(" 2 MHz");
                cb_gpa39.Items.Add("50 MHz");
                cb_gpa39.SelectedIndex = 0;
            }
            if (cb_gpa9.SelectedIndex == 2)
            {
                cb_gpa29.Items.Clear();
                cb_gpa29.Items.Add("open-drain");
                cb_gpa29.Items.Add("push-pull");
                cb_gpa29.SelectedIndex = 0;
                cb_gpa29.Visible = true;
                cb_gpa39.Items.Clear();
                cb_gpa39.Visible = true;
                cb_gpa39.Items.Add("10 MHz");
                cb_gpa39.Items.Add(" 2 MHz");
                cb_gpa39.Items.Add("50 MHz");
                cb_gpa39.SelectedIndex = 0;
            }
            // If cb_gpa9 ever holds more than four entries, an index of 4 or more skips every
            // block and leaves cb_gpa29 and cb_gpa39 unchanged.
            if (cb_gpa9.SelectedIndex == 3)
            {
                cb_gpa29.Visible = false;
                cb_gpa39.Visible = false;
            }
        }

        /// <summary>
        /// Handles cb_gpa10; its paired boxes are cb_gpa210 and cb_gpa310.
        /// </summary>
        private void cb_gpa10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpa10.SelectedIndex == 0)
            {
                cb_gpa210.Items.Clear();
                cb_gpa210.Items.Add("floating");
                cb_gpa210.Items.Add("pull up");
                cb_gpa210.Items.Add("pull down");
                cb_gpa210.SelectedIndex = 0;
                cb_gpa210.Visible = true;
                cb_gpa310.Visible = false;
            }
            // Trace from mode 3 to mode 1: both boxes were hidden and still held old lists. This
            // block refills and shows both, with open-drain and 10 MHz selected.
            if (cb_gpa10.SelectedIndex == 1)
            {
                cb_gpa210.Items.Clear();
                cb_gpa210.Items.Add("open-drain");
                cb_gpa210.Items.Add("push-pull");
                cb_gpa210.SelectedIndex = 0;
                cb_gpa210.Visible = true;
                cb_gpa310.Items.Clear();
                cb_gpa310.Visible = true;
                cb_gpa310.Items.Add("10 MHz");
                cb_gpa310.Items.Add(" 2 MHz");
                cb_gpa310.Items.Add("50 MHz");
                cb_gpa310.SelectedIndex = 0;
            }
            if (cb_gpa10.SelectedIndex == 2)
            {
                cb_gpa210.Items.Clear();
                cb_gpa210.Items.Add("open-drain");
                cb_gpa210.Items.Add("push-pull");
                cb_gpa210.SelectedIndex = 0;
                cb_gpa210.Visible = true;
                cb_gpa310.Items.Clear();
                cb_gpa310.Visible = true;
                cb_gpa310.Items.Add("10 MHz");
                cb_gpa310.Items.Add(" 2 MHz");
                cb_gpa310.Items.Add("50 MHz");
                cb_gpa310.SelectedIndex = 0;
            }
            // Leaves cb_gpa210 and cb_gpa310 populated but out of view.
            if (cb_gpa10.SelectedIndex == 3)
            {
                cb_gpa210.Visible = false;
                cb_gpa310.Visible = false;
            }
        }

        /// <summary>
        /// Keeps cb_gpa211 and cb_gpa311 matched to cb_gpa11.
        /// </summary>
        private void cb_gpa11_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpa11.SelectedIndex == 0)
            {
                cb_gpa211.Items.Clear();
                cb_gpa211.Items.Add("floating");
                cb_gpa211.Items.Add("pull up");
                cb_gpa211.Items.Add("pull down");
                // The event is raised synchronously, so any handler on cb_gpa211 runs during this
                // assignment, before this method goes on to hide cb_gpa311.
                cb_gpa211.SelectedIndex = 0;
                cb_gpa211.Visible = true;
                cb_gpa311.Visible = false;
            }
            if (cb_gpa11.SelectedIndex == 1)
            {
                cb_gpa211.Items.Clear();
                cb_gpa211.Items.Add("open-drain");
                cb_gpa211.Items.Add("push-pull");
                cb_gpa211.SelectedIndex = 0;
                cb_gpa211.Visible = true;
                cb_gpa311.Items.Clear();
                cb_gpa311.Visible = true;
                cb_gpa311.Items.Add("10 MHz");
                cb_gpa311.Items.Add(" 2 MHz");
                cb_gpa311.Items.Add("50 MHz");
                cb_gpa311.SelectedIndex = 0;
            }
            // Same outcome as mode 1: open-drain and 10 MHz are preselected.
            if (cb_gpa11.SelectedIndex == 2)
            {
                cb_gpa211.Items.Clear();
                cb_gpa211.Items.Add("open-drain");
                cb_gpa211.Items.Add("push-pull");
                cb_gpa211.SelectedIndex = 0;
                cb_gpa211.Visible = true;
                cb_gpa311.Items.Clear();
                cb_gpa311.Visible = true;
                cb_gpa311.Items.Add("10 MHz");
                cb_gpa311.Items.Add(" 2 MHz");
                cb_gpa311.Items.Add("50 MHz");
                cb_gpa311.SelectedIndex = 0;
            }
            // In mode 3 this pin shows no option boxes.
            if (cb_gpa11.SelectedIndex == 3)
            {
                cb_gpa211.Visible = false;
                cb_gpa311.Visible = false;
            }
        }

        /// <summary>
        /// Mode handler for pin 12, with boxes cb_gpa212 and cb_gpa312.
        /// </summary>
        private void cb_gpa12_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpa12.SelectedIndex == 0)
            {
                cb_gpa212.Items.Clear();
                cb_gpa212.Items.Add("floating");
                cb_gpa212.Items.Add("pull up");
                cb_gpa212.Items.Add("pull down");
                cb_gpa212.SelectedIndex = 0;
                cb_gpa212.Visible = true;
                cb_gpa312.Visible = false;
            }
            if (cb_gpa12.SelectedIndex == 1)
            {
                cb_gpa212.Items.Clear();
                cb_gpa212.Items.Add("open-drain");
                cb_gpa212.Items.Add("push-pull");
                // Reselected because the Clear above reset cb_gpa212 to no selection.
                cb_gpa212.SelectedIndex = 0;
                cb_gpa212.Visible = true;
                cb_gpa312.Items.Clear();
                cb_gpa312.Visible = true;
                cb_gpa312.Items.Add("10 MHz");
                cb_gpa312.Items.Add(" 2 MHz");
                cb_gpa312.Items.Add("50 MHz");
                cb_gpa312.SelectedIndex = 0;
            }
            if (cb_gpa12.SelectedIndex == 2)
            {
                cb_gpa212.Items.Clear();
                cb_gpa212.Items.Add("open-drain");
                cb_gpa212.Items.Add("push-pull");
                cb_gpa212.SelectedIndex = 0;
                cb_gpa212.Visible = true;
                cb_gpa312.Items.Clear();
                cb_gpa312.Visible = true;
                cb_gpa312.Items.Add("10 MHz");
                cb_gpa312.Items.Add(" 2 MHz");
                cb_gpa312.Items.Add("50 MHz");
                cb_gpa312.SelectedIndex = 0;
            }
            // Hides cb_gpa212 and cb_gpa312 and leaves their contents in place.
            if (cb_gpa12.SelectedIndex == 3)
            {
                cb_gpa212.Visible = false;
                cb_gpa312.Visible = false;
            }
        }

        /// <summary>
        /// Mode handler for cb_gpa13, writing cb_gpa213 and cb_gpa313.
        /// </summary>
        private void cb_gpa13_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpa13.SelectedIndex == 0)
            {
                cb_gpa213.Items.Clear();
                cb_gpa213.Items.Add("floating");
                cb_gpa213.Items.Add("pull up");
                cb_gpa213.Items.Add("pull down");
                cb_gpa213.SelectedIndex = 0;
                cb_gpa213.Visible = true;
                cb_gpa313.Visible = false;
            }
            // Worked case: from mode 0 with pull up chosen, moving to mode 1 discards that choice.
            // cb_gpa213 then shows open-drain at index 0 and cb_gpa313 shows 10 MHz.
            if (cb_gpa13.SelectedIndex == 1)
            {
                cb_gpa213.Items.Clear();
                cb_gpa213.Items.Add("open-drain");
                cb_gpa213.Items.Add("push-pull");
                cb_gpa213.SelectedIndex = 0;
                cb_gpa213.Visible = true;
                cb_gpa313.Items.Clear();
                cb_gpa313.Visible = true;
                cb_gpa313.Items.Add("10 MHz");
                cb_gpa313.Items.Add(" 2 MHz");
                cb_gpa313.Items.Add("50 MHz");
                cb_gpa313.SelectedIndex = 0;
            }
            if (cb_gpa13.SelectedIndex == 2)
            {
                cb_gpa213.Items.Clear();
                cb_gpa213.Items.Add("open-drain");
                cb_gpa213.Items.Add("push-pull");
                cb_gpa213.SelectedIndex = 0;
                cb_gpa213.Visible = true;
                cb_gpa313.Items.Clear();
                cb_gpa313.Visible = true;
                cb_gpa313.Items.Add("10 MHz");
                cb_gpa313.Items.Add(" 2 MHz");
                cb_gpa313.Items.Add("50 MHz");
                cb_gpa313.SelectedIndex = 0;
            }
            // Returning from here to mode 1 or 2 refills both lists, so no stale entries reach the
            // screen.
            if (cb_gpa13.SelectedIndex == 3)
            {
                cb_gpa213.Visible = false;
                cb_gpa313.Visible = false;
            }
        }

        /// <summary>
        /// Mode handler for cb_gpa14, writing cb_gpa214 and cb_gpa314.
        /// </summary>
        private void cb_gpa14_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpa14.SelectedIndex == 0)
            {
                cb_gpa214.Items.Clear();
                cb_gpa214.Items.Add("floating");
                cb_gpa214.Items.Add("pull up");
                cb_gpa214.Items.Add("pull down");
                cb_gpa214.SelectedIndex = 0;
                cb_gpa214.Visible = true;
                // Only this block leaves the speed box hidden while the second box stays visible.
                cb_gpa314.Visible = false;
            }
            if (cb_gpa14.SelectedIndex == 1)
            {
                cb_gpa214.Items.Clear();
                cb_gpa214.Items.Add("open-drain");
                cb_gpa214.Items.Add("push-pull");
                cb_gpa214.SelectedIndex = 0;
                cb_gpa214.Visible = true;
                cb_gpa314.Items.Clear();
                cb_gpa314.Visible = true;
                cb_gpa314.Items.Add("10 MHz");
                cb_gpa314.Items.Add(" 2 MHz");
                cb_gpa314.Items.Add("50 MHz");
                cb_gpa314.SelectedIndex = 0;
            }
            // Mode 2 path, kept identical to the mode 1 block above it.
            if (cb_gpa14.SelectedIndex == 2)
            {
                cb_gpa214.Items.Clear();
                cb_gpa214.Items.Add("open-drain");
                cb_gpa214.Items.Add("push-pull");
                cb_gpa214.SelectedIndex = 0;
                cb_gpa214.Visible = true;
                cb_gpa314.Items.Clear();
                cb_gpa314.Visible = true;
                cb_gpa314.Items.Add("10 MHz");
                cb_gpa314.Items.Add(" 2 MHz");
                cb_gpa314.Items.Add("50 MHz");
                cb_gpa314.SelectedIndex = 0;
            }
            // Both boxes are hidden together, so neither is left showing on its own.
            if (cb_gpa14.SelectedIndex == 3)
            {
                cb_gpa214.Visible = false;
                cb_gpa314.Visible = false;
            }
        }

        /// <summary>
        /// Last port A mode handler, for cb_gpa15 with cb_gpa215 and cb_gpa315.
        /// </summary>
        private void cb_gpa15_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpa15.SelectedIndex == 0)
            {
                cb_gpa215.Items.Clear();
                cb_gpa215.Items.Add("floating");
                cb_gpa215.Items.Add("pull up");
                cb_gpa215.Items.Add("pull down");
                cb_gpa215.SelectedIndex = 0;
                cb_gpa215.Visible = true;
                cb_gpa315.Visible = false;
            }
            // Both output modes share this refill; the speed list is rebuilt even when it already
            // held the same three entries.
            if (cb_gpa15.SelectedIndex == 1)
            {
                cb_gpa215.Items.Clear();
                cb_gpa215.Items.Add("open-drain");
                cb_gpa215.Items.Add("push-pull");
                cb_gpa215.SelectedIndex = 0;
                cb_gpa215.Visible = true;
                cb_gpa315.Items.Clear();
                cb_gpa315.Visible = true;
                cb_gpa315.Items.Add("10 MHz");
                cb_gpa315.Items.Add(" 2 MHz");
                cb_gpa315.Items.Add("50 MHz");
                cb_gpa315.SelectedIndex = 0;
            }
            if (cb_gpa15.SelectedIndex == 2)
            {
                cb_gpa215.Items.Clear();
                cb_gpa215.Items.Add("open-drain");
                cb_gpa215.Items.Add("push-pull");
                cb_gpa215.SelectedIndex = 0;
                cb_gpa215.Visible = true;
                cb_gpa315.Items.Clear();
                cb_gpa315.Visible = true;
                cb_gpa315.Items.Add("10 MHz");
                cb_gpa315.Items.Add(" 2 MHz");
                cb_gpa315.Items.Add("50 MHz");
                cb_gpa315.SelectedIndex = 0;
            }
            // Hides both boxes; the reset handler's move to mode 0 later shows cb_gpa215 again
            // through the mode 0 block.
            if (cb_gpa15.SelectedIndex == 3)
            {
                cb_gpa215.Visible = false;
                cb_gpa315.Visible = false;
            }
        }

        /// <summary>
        /// Puts port A's mode boxes and second boxes back to index 0 and shows every second box.
        /// Each box it assigns must already hold at least one item, or setting SelectedIndex to 0
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private void but_res_pa_Click(object sender, EventArgs e)
        {
            // A chained assignment runs the rightmost setter first, so cb_gpa3 changes before
            // cb_gpa2, cb_gpa1 and cb_gpa0, and each receives the constant 0. A box moving from
            // another index raises SelectedIndexChanged, so for each pin the handlers above
            // refill cb_gpa2N with the pull list and hide cb_gpa3N while these lines run. A box
            // already at 0 raises no event.
            cb_gpa0.SelectedIndex = cb_gpa1.SelectedIndex = cb_gpa2.SelectedIndex = cb_gpa3.SelectedIndex = 0;
            cb_gpa4.SelectedIndex = cb_gpa5.SelectedIndex = cb_gpa6.SelectedIndex = cb_gpa7.SelectedIndex = 0;
            cb_gpa8.SelectedIndex = cb_gpa9.SelectedIndex = cb_gpa10.SelectedIndex = cb_gpa11.SelectedIndex = 0;
            cb_gpa12.SelectedIndex = cb_gpa13.SelectedIndex = cb_gpa14.SelectedIndex = cb_gpa15.SelectedIndex = 0;


            // These run after the mode resets, so for a pin whose mode just changed, index 0
            // selects floating in the freshly built list. Where the mode was already 0, index 0
            // picks the first entry of whatever list the box already holds.
            cb_gpa20.SelectedIndex = cb_gpa21.SelectedIndex = cb_gpa22.SelectedIndex = cb_gpa23.SelectedIndex = 0;
            cb_gpa24.SelectedIndex = cb_gpa25.SelectedIndex = cb_gpa26.SelectedIndex = cb_gpa27.SelectedIndex = 0;
            cb_gpa28.SelectedIndex = cb_gpa29.SelectedIndex = cb_gpa210.SelectedIndex = cb_gpa211.SelectedIndex = 0;
            cb_gpa212.SelectedIndex = cb_gpa213.SelectedIndex = cb_gpa214.SelectedIndex = cb_gpa215.SelectedIndex = 0;

            // Visibility is set outright, so every second box shows after a reset whichever
            // handlers ran. The speed boxes are not set here and are hidden only through the mode
            // handlers.
            cb_gpa20.Visible = cb_gpa21.Visible = cb_gpa22.Visible = cb_gpa23.Visible = true;
            cb_gpa24.Visible = cb_gpa25.Visible = cb_gpa26.Visible = cb_gpa27.Visible = true;
            cb_gpa28.Visible = cb_gpa29.Visible = cb_gpa210.Visible = cb_gpa211.Visible = true;
            cb_gpa212.Visible = cb_gpa213.Visible = cb_gpa214.Visible = cb_gpa215.Visible = true;
        }

        /// <summary>
        /// Port B counterpart for cb_gpb0, writing cb_gpb20 and cb_gpb30. The port A reset leaves
        /// these boxes alone.
        /// </summary>
        private void cb_gpb0_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mode 0 on port B behaves as on port A: pull list shown, speed box hidden.
            if (cb_gpb0.SelectedIndex == 0)
            {
                cb_gpb20.Items.Clear();
                cb_gpb20.Items.Add("floating");
                cb_gpb20.Items.Add("pull up");
                cb_gpb20.Items.Add("pull down");
                cb_gpb20.SelectedIndex = 0;
                cb_gpb20.Visible = true;
                cb_gpb30.Visible = false;

            }
            // Output mode: open-drain and 10 MHz become the defaults for this port B pin.
            if (cb_gpb0.SelectedIndex == 1)
            {
                cb_gpb20.Items.Clear();
                cb_gpb20.Items.Add("open-drain");
                cb_gpb20.Items.Add("push-pull");
                cb_gpb20.SelectedIndex = 0;
                cb_gpb20.Visible = true;
                cb_gpb30.Items.Clear();
                cb_gpb30.Visible = true;
                cb_gpb30.Items.Add("10 MHz");
                cb_gpb30.Items.Add(" 2 MHz");
                cb_gpb30.Items.Add("50 MHz");
                cb_gpb30.SelectedIndex = 0;
            }
            if (cb_gpb0.SelectedIndex == 2)
            {
                cb_gpb20.Items.Clear();
                cb_gpb20.Items.Add("open-drain");
                cb_gpb20.Items.Add("push-pull");
                cb_gpb20.SelectedIndex = 0;
                cb_gpb20.Visible = true;
                cb_gpb30.Items.Clear();
                cb_gpb30.Visible = true;
                cb_gpb30.Items.Add("10 MHz");
                cb_gpb30.Items.Add(" 2 MHz");
                cb_gpb30.Items.Add("50 MHz");
                cb_gpb30.SelectedIndex = 0;
            }
            // Mode 3 hides cb_gpb20 and cb_gpb30 and keeps their lists.
            if (cb_gpb0.SelectedIndex == 3)
            {
                cb_gpb20.Visible = false;
                cb_gpb30.Visible = false;
            }
        }

        /// <summary>
        /// Mode handler for cb_gpb1, writing only cb_gpb21 and cb_gpb31.
        /// </summary>
        private void cb_gpb1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gpb1.SelectedIndex == 0)
            {
                cb_gpb21.Items.Clear();
                cb_gpb21.Items.Add("floating");
                cb_gpb21.Items.Add("pull up");
                cb_gpb21.Items.Add("pull down");
                cb_gpb21.SelectedIndex = 0;
                cb_gpb21.Visible = true;
                // cb_gpb31 is hidden but keeps any speed list it already had.
                cb_gpb31.Visible = false;
            }
            if (cb_gpb1.SelectedIndex == 1)
            {
                cb_gpb21.Items.Clear();
                cb_gpb21.Items.Add("open-drain");
                cb_gpb21.Items.Add("push-pull");
                cb_gpb21.SelectedIndex = 0;
                cb_gpb21.Visible = true;
                cb_gpb31.Items.Clear();
                cb_gpb31.Visible = true;
                cb_gpb31.Items.Add("10 MHz");
                cb_gpb31.Items.Add(" 2 MHz");
                cb_gpb31.Items.Add("50 MHz");
                cb_gpb31.SelectedIndex = 0;
            }
            // Mode 2 again mirrors mode 1, so cb_gpb21 and cb_gpb31 look the same after either
            // choice.
            if (cb_gpb1.SelectedIndex == 2)
            {
                cb_gpb21.Items.Clear();
                cb_gpb21.Items.Add("open-drain");
                cb_gpb21.Items.Add("push-pull");
                cb_gpb21.SelectedIndex = 0;
                cb_gpb21.Visible = true;
                cb_gpb31.Items.Clear();
                cb_gpb31.Visible = true;
                cb_gpb31.Items.Add("10 MHz");
                cb_gpb31.Items.Add(" 2 MHz");
                cb_gpb31.Items.Add("50 MHz");
                cb_gpb31.SelectedIndex = 0;
            }
            // Hides both paired boxes of this pin; a later move to mode 0, 1 or 2 rebuilds them.
            if (cb_gpb1.SelectedIndex == 3)
            {
                cb_gpb21.Visible = false;
                cb_gpb31.Visible = false;
            }
        }
    }
}
