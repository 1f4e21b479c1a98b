/*
 * Keeps a grid of combo boxes in step with the mode chosen for each pin of a port. For pins 1 to
 * 15, a SelectedIndexChanged handler reads that pin's mode box cb_gpcN. It then rebuilds or hides
 * two more boxes for the pin: the second box cb_gpc2N, which lists pull choices for input or drive
 * choices for either output mode, and the third box cb_gpc3N, which lists three speeds and is
 * shown only in the output modes. The handlers share no state beyond the controls themselves, and
 * each one touches only its own pin's boxes. The reset click sets every mode box and every second
 * box to index 0 and shows the second boxes. Any mode box whose index changes raises
 * SelectedIndexChanged, which lets the pin handlers rebuild that pin's boxes during the reset.
 */
using System;
using System.Windows.Forms;

namespace Wiz_ARM
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds pin 1's dependent boxes, cb_gpc21 and cb_gpc31, from the mode picked in
        /// cb_gpc1. The four ifs are not chained with else, but at most one can match because no
        /// branch changes cb_gpc1's own index. An index of -1 (nothing selected) or above 3 matches
        /// none and leaves both boxes as they were. Each of the first three branches ends by
        /// selecting the first item of every box it rebuilds, so any earlier pull, drive or speed
        /// choice for the pin is dropped on each change to modes 0 to 2.
        /// </summary>
        private void cb_gpc1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Input mode?
            if (cb_gpc1.SelectedIndex == 0)
            {
                // Clear drops the old list and leaves nothing selected. The items must be added
                // before SelectedIndex is set to 0, because selecting index 0 in an empty ComboBox
                // throws ArgumentOutOfRangeException. The pull list uses index 0 for floating, 1
                // for pull up and 2 for pull down.
                cb_gpc21.Items.Clear();
                cb_gpc21.Items.Add("floating");
                cb_gpc21.Items.Add("pull up");
                cb_gpc21.Items.Add("pull down");
                cb_gpc21.SelectedIndex = 0;
                cb_gpc21.Visible = true;
                // The speed box is only hidden, not cleared, so it keeps its last items and
                // selection while invisible. Any code reading it has to check the mode box first.
                cb_gpc31.Visible = false;
            }

            // Common Output mode?
            if (cb_gpc1.SelectedIndex == 1)
            {
                // The drive list uses index 0 for open-drain and 1 for push-pull, so index 0 here
                // means something different from index 0 in the input list. The second box's index
                // has meaning only together with the mode box.
                cb_gpc21.Items.Clear();
                cb_gpc21.Items.Add("open-drain");
                cb_gpc21.Items.Add("push-pull");
                cb_gpc21.SelectedIndex = 0;
                cb_gpc21.Visible = true;

                // The speed items are rebuilt from scratch on every entry to an output mode, so
                // items left over from an earlier input or analog phase never show. The list is
                // not in ascending order: index 0 is 10 MHz, index 1 is 2 MHz and index 2 is 50
                // MHz. The leading space in " 2 MHz" is part of that item's text, so any match on
                // item text has to include it.
                cb_gpc31.Items.Clear();
                cb_gpc31.Visible = true;
                cb_gpc31.Items.Add("10 MHz");
                cb_gpc31.Items.Add(" 2 MHz");
                cb_gpc31.Items.Add("50 MHz");
                cb_gpc31.SelectedIndex = 0;
            }

            // Alternate function output mode?
            if (cb_gpc1.SelectedIndex == 2)
            {
                // Builds the same lists and defaults as the common output branch. Switching a pin
                // between index 1 and index 2 therefore shows no change in the lists, but it still
                // resets drive to open-drain and speed to 10 MHz.
                cb_gpc21.Items.Clear();
                cb_gpc21.Items.Add("open-drain");
                cb_gpc21.Items.Add("push-pull");
                cb_gpc21.SelectedIndex = 0;
                cb_gpc21.Visible = true;

                cb_gpc31.Items.Clear();
                cb_gpc31.Visible = true;
                cb_gpc31.Items.Add("10 MHz");
                cb_gpc31.Items.Add(" 2 MHz");
                cb_gpc31.Items.Add("50 MHz");
                cb_gpc31.SelectedIndex = 0;
            }

            // Index 3, the analog mode, uses neither box, so both are hidden without being
            // cleared. Their last items and selection survive while hidden, and a later pick of
            // modes 0 to 2 rebuilds them anyway.
            if (cb_gpc1.SelectedIndex == 3)
            {
                cb_gpc21.Visible = false;
                cb_gpc31.Visible = false;
            }
        }

        /// <summary>
        /// Applies the same mapping as the pin 1 handler to cb_gpc22 and cb_gpc32. Each box name
        /// joins the prefix cb_gpc2 or cb_gpc3 with the pin number, so cb_gpc22 is pin 2's pull or
        /// drive box. Worked case: picking index 1 for pin 2 shows cb_gpc22 with open-drain
        /// selected and cb_gpc32 with 10 MHz selected.
        /// </summary>
        private void cb_gpc2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Input mode?
            if (cb_gpc2.SelectedIndex == 0)
            {
                cb_gpc22.Items.Clear();
                cb_gpc22.Items.Add("floating");
                cb_gpc22.Items.Add("pull up");
                cb_gpc22.Items.Add("pull down");
                // Clear left this box at -1, so setting index 0 here is a real change and raises
                // cb_gpc22's own SelectedIndexChanged, just as a user pick would.
                cb_gpc22.SelectedIndex = 0;
                cb_gpc22.Visible = true;
                cb_gpc32.Visible = false;
            }

            // Common Output mode?
            if (cb_gpc2.SelectedIndex == 1)
            {
                cb_gpc22.Items.Clear();
                cb_gpc22.Items.Add("open-drain");
                cb_gpc22.Items.Add("push-pull");
                cb_gpc22.SelectedIndex = 0;
                cb_gpc22.Visible = true;

                // The speed box is cleared before its items are added, so repeated picks of an
                // output mode never stack duplicate speed entries.
                cb_gpc32.Items.Clear();
                cb_gpc32.Visible = true;
                cb_gpc32.Items.Add("10 MHz");
                cb_gpc32.Items.Add(" 2 MHz");
                cb_gpc32.Items.Add("50 MHz");
                cb_gpc32.SelectedIndex = 0;
            }

            // Alternate function output mode?
            if (cb_gpc2.SelectedIndex == 2)
            {
                cb_gpc22.Items.Clear();
                cb_gpc22.Items.Add("open-drain");
                cb_gpc22.Items.Add("push-pull");
                cb_gpc22.SelectedIndex = 0;
                cb_gpc22.Visible = true;

                cb_gpc32.Items.Clear();
                cb_gpc32.Visible = true;
                cb_gpc32.Items.Add("10 MHz");
                cb_gpc32.Items.Add(" 2 MHz");
                cb_gpc32.Items.Add("50 MHz");
                cb_gpc32.SelectedIndex = 0;
            }

            // Hiding is the whole effect; nothing here resets the index of either box.
            if (cb_gpc2.SelectedIndex == 3)
            {
                cb_gpc22.Visible = false;
                cb_gpc32.Visible = false;
            }

        }

        /// <summary>
        /// Rebuilds pin 3's boxes. The names are easy to confuse: cb_gpc3 is this pin's mode box,
        /// cb_gpc23 is its pull or drive box, and cb_gpc33 is its speed box.
        /// </summary>
        private void cb_gpc3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Input mode?
            if (cb_gpc3.SelectedIndex == 0)
            {
                cb_gpc23.Items.Clear();
                cb_gpc23.Items.Add("floating");
                cb_gpc23.Items.Add("pull up");
                cb_gpc23.Items.Add("pull down");
                cb_gpc23.SelectedIndex = 0;
                cb_gpc23.Visible = true;
                // Worked case: moving pin 3 from output to input refills cb_gpc23 with floating,
                // pull up and pull down, with floating selected. It hides cb_gpc33, which still
                // holds the three speeds with its old selection.
                cb_gpc33.Visible = false;
            }

            // Common Output mode?
            if (cb_gpc3.SelectedIndex == 1)
            {
                cb_gpc23.Items.Clear();
                cb_gpc23.Items.Add("open-drain");
                cb_gpc23.Items.Add("push-pull");
                cb_gpc23.SelectedIndex = 0;
                cb_gpc23.Visible = true;

                cb_gpc33.Items.Clear();
                cb_gpc33.Visible = true;
                cb_gpc33.Items.Add("10 MHz");
                cb_gpc33.Items.Add(" 2 MHz");
                cb_gpc33.Items.Add("50 MHz");
                cb_gpc33.SelectedIndex = 0;
            }

            // Alternate function output mode?
            if (cb_gpc3.SelectedIndex == 2)
            {
                cb_gpc23.Items.Clear();
                cb_gpc23.Items.Add("open-drain");
                cb_gpc23.Items.Add("push-pull");
                cb_gpc23.SelectedIndex = 0;
                cb_gpc23.Visible = true;

                cb_gpc33.Items.Clear();
                cb_gpc33.Visible = true;
                cb_gpc33.Items.Add("10 MHz");
                cb_gpc33.Items.Add(" 2 MHz");
                cb_gpc33.Items.Add("50 MHz");
                cb_gpc33.SelectedIndex = 0;
            }

            // From any earlier mode, this leaves pin 3 with no visible dependent box.
            if (cb_gpc3.SelectedIndex == 3)
            {
                cb_gpc23.Visible = false;
                cb_gpc33.Visible = false;
            }
        }

        /// <summary>
        /// Handles pin 4 through cb_gpc24 and cb_gpc34. Each if reads SelectedIndex again, so the
        /// order of the four checks does not affect which branch runs.
        /// </summary>
        private void cb_gpc4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Input mode?
            if (cb_gpc4.SelectedIndex == 0)
            {
                cb_gpc24.Items.Clear();
                cb_gpc24.Items.Add("floating");
                cb_gpc24.Items.Add("pull up");
                cb_gpc24.Items.Add("pull down");
                cb_gpc24.SelectedIndex = 0;
                cb_gpc24.Visible = true;
                cb_gpc34.Visible = false;
            }

            // Common Output mode?
            if (cb_gpc4.SelectedIndex == 1)
            {
                // Both output branches fill the drive box with two items, so its valid index range
                // here is 0 to 1, compared with 0 to 2 in input mode.
                cb_gpc24.Items.Clear();
                cb_gpc24.Items.Add("open-drain");
                cb_gpc24.Items.Add("push-pull");
                cb_gpc24.SelectedIndex = 0;
                cb_gpc24.Visible = true;

                cb_gpc34.Items.Clear();
                cb_gpc34.Visible = true;
                cb_gpc34.Items.Add("10 MHz");
                cb_gpc34.Items.Add(" 2 MHz");
                cb_gpc34.Items.Add("50 MHz");
                cb_gpc34.SelectedIndex = 0;
            }

            // Alternate function output mode?
            if (cb_gpc4.SelectedIndex == 2)
            {
                cb_gpc24.Items.Clear();
                cb_gpc24.Items.Add("open-drain");
                cb_gpc24.Items.Add("push-pull");
                cb_gpc24.SelectedIndex = 0;
                cb_gpc24.Visible = true;

                cb_gpc34.Items.Clear();
                cb_gpc34.Visible = true;
                cb_gpc34.Items.Add("10 MHz");
                cb_gpc34.Items.Add(" 2 MHz");
                cb_gpc34.Items.Add("50 MHz");
                cb_gpc34.SelectedIndex = 0;
            }

            // Index 3 only hides the boxes; the next non-analog pick rebuilds them.
            if (cb_gpc4.SelectedIndex == 3)
            {
                cb_gpc24.Visible = false;
                cb_gpc34.Visible = false;
            }

        }

        /// <summary>
        /// Handles pin 5. Worked case: going from analog (3) to alternate function output (2)
        /// clears and refills cb_gpc25 and cb_gpc35, selects index 0 in each, and makes both
        /// visible again after the analog branch had hidden them.
        /// </summary>
        private void cb_gpc5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Input mode?
            if (cb_gpc5.SelectedIndex == 0)
            {
                cb_gpc25.Items.Clear();
                cb_gpc25.Items.Add("floating");
                cb_gpc25.Items.Add("pull up");
                cb_gpc25.Items.Add("pull down");
                cb_gpc25.SelectedIndex = 0;
                cb_gpc25.Visible = true;
                cb_gpc35.Visible = false;
            }

            // Common Output mode?
            if (cb_gpc5.SelectedIndex == 1)
            {
                cb_gpc25.Items.Clear();
                cb_gpc25.Items.Add("open-drain");
                cb_gpc25.Items.Add("push-pull");
                cb_gpc25.SelectedIndex = 0;
                cb_gpc25.Visible = true;

                // The speed box is rebuilt here even when the pin is already in an output mode,
                // which is why its selection snaps back to 10 MHz.
                cb_gpc35.Items.Clear();
                cb_gpc35.Visible = true;
                cb_gpc35.Items.Add("10 MHz");
                cb_gpc35.Items.Add(" 2 MHz");
                cb_gpc35.Items.Add("50 MHz");
                cb_gpc35.SelectedIndex = 0;
            }

            // Alternate function output mode?
            if (cb_gpc5.SelectedIndex == 2)
            {
                cb_gpc25.Items.Clear();
                cb_gpc25.Items.Add("open-drain");
                cb_gpc25.Items.Add("push-pull");
                cb_gpc25.SelectedIndex = 0;
                cb_gpc25.Visible = true;

                cb_gpc35.Items.Clear();
                cb_gpc35.Visible = true;
                cb_gpc35.Items.Add("10 MHz");
                cb_gpc35.Items.Add(" 2 MHz");
                cb_gpc35.Items.Add("50 MHz");
                cb_gpc35.SelectedIndex = 0;
            }

            if (cb_gpc5.SelectedIndex == 3)
            {
                cb_gpc25.Visible = false;
                cb_gpc35.Visible = false;
            }

        }

        /// <summary>
        /// Handles pin 6. In the pull branch, Visible is set only after the list is rebuilt, so the
        /// box appears with its new items already in place.
        /// </summary>
        private void cb_gpc6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Input mode?
            if (cb_gpc6.SelectedIndex == 0)
            {
                cb_gpc26.Items.Clear();
                cb_gpc26.Items.Add("floating");
                cb_gpc26.Items.Add("pull up");
                cb_gpc26.Items.Add("pull down");
                cb_gpc26.SelectedIndex = 0;
                cb_gpc26.Visible = true;
                cb_gpc36.Visible = false;
            }

            // Common Output mode?
            if (cb_gpc6.SelectedIndex == 1)
            {
                cb_gpc26.Items.Clear();
                cb_gpc26.Items.Add("open-drain");
                cb_gpc26.Items.Add("push-pull");
                cb_gpc26.SelectedIndex = 0;
                cb_gpc26.Visible = true;

                // Visible is set between Clear and Add, but the order within this block does not
                // change the end state: three items with the first one selected.
                cb_gpc36.Items.Clear();
                cb_gpc36.Visible = true;
                cb_gpc36.Items.Add("10 MHz");
                cb_gpc36.Items.Add(" 2 MHz");
                cb_gpc36.Items.Add("50 MHz");
                cb_gpc36.SelectedIndex = 0;
            }

            // Alternate function output mode?
            if (cb_gpc6.SelectedIndex == 2)
            {
                cb_gpc26.Items.Clear();
                cb_gpc26.Items.Add("open-drain");
                cb_gpc26.Items.Add("push-pull");
                cb_gpc26.SelectedIndex = 0;
                cb_gpc26.Visible = true;

                cb_gpc36.Items.Clear();
                cb_gpc36.Visible = true;
                cb_gpc36.Items.Add("10 MHz");
                cb_gpc36.Items.Add(" 2 MHz");
                cb_gpc36.Items.Add("50 MHz");
                cb_gpc36.SelectedIndex = 0;
            }

            if (cb_gpc6.SelectedIndex == 3)
            {
                cb_gpc26.Visible = false;
                cb_gpc36.Visible = false;
            }
        }

        /// <summary>
        /// Handles pin 7 through cb_gpc27 and cb_gpc37. No branch writes to cb_gpc7 itself, so this
        /// handler never triggers itself.
        /// </summary>
        private void cb_gpc7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Input mode?
            if (cb_gpc7.SelectedIndex == 0)
            {
                cb_gpc27.Items.Clear();
                cb_gpc27.Items.Add("floating");
                cb_gpc27.Items.Add("pull up");
                cb_gpc27.Items.Add("pull down");
                cb_gpc27.SelectedIndex = 0;
                cb_gpc27.Visible = true;
                // In input mode only the second box stays on screen, which gives the pin two
                // visible boxes, mode and pull.
                cb_gpc37.Visible = false;
            }

            // Common Output mode?
            if (cb_gpc7.SelectedIndex == 1)
            {
                cb_gpc27.Items.Clear();
                cb_gpc27.Items.Add("open-drain");
                cb_gpc27.Items.Add("push-pull");
                cb_gpc27.SelectedIndex = 0;
                cb_gpc27.Visible = true;

                cb_gpc37.Items.Clear();
                cb_gpc37.Visible = true;
                cb_gpc37.Items.Add("10 MHz");
                cb_gpc37.Items.Add(" 2 MHz");
                cb_gpc37.Items.Add("50 MHz");
                cb_gpc37.SelectedIndex = 0;
            }

            // Alternate function output mode?
            if (cb_gpc7.SelectedIndex == 2)
            {
                cb_gpc27.Items.Clear();
                cb_gpc27.Items.Add("open-drain");
                cb_gpc27.Items.Add("push-pull");
                cb_gpc27.SelectedIndex = 0;
                cb_gpc27.Visible = true;

                cb_gpc37.Items.Clear();
                cb_gpc37.Visible = true;
                cb_gpc37.Items.Add("10 MHz");
                cb_gpc37.Items.Add(" 2 MHz");
                cb_gpc37.Items.Add("50 MHz");
                cb_gpc37.SelectedIndex = 0;
            }

            if (cb_gpc7.SelectedIndex == 3)
            {
                cb_gpc27.Visible = false;
                cb_gpc37.Visible = false;
            }
        }

        /// <summary>
        /// Handles pin 8. If its mode box is ever cleared so that its index becomes -1, none of the
        /// branches runs, and cb_gpc28 and cb_gpc38 keep their current lists and visibility.
        /// </summary>
        private void cb_gpc8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Input mode?
            if (cb_gpc8.SelectedIndex == 0)
            {
                cb_gpc28.Items.Clear();
                cb_gpc28.Items.Add("floating");
                cb_gpc28.Items.Add("pull up");
                cb_gpc28.Items.Add("pull down");
                cb_gpc28.SelectedIndex = 0;
                cb_gpc28.Visible = true;
                cb_gpc38.Visible = false;
            }

            // Common Output mode?
            if (cb_gpc8.SelectedIndex == 1)
            {
                cb_gpc28.Items.Clear();
                cb_gpc28.Items.Add("open-drain");
                cb_gpc28.Items.Add("push-pull");
                cb_gpc28.SelectedIndex = 0;
                cb_gpc28.Visible = true;

                // After this block, pin 8 shows three boxes: mode, drive and speed.
                cb_gpc38.Items.Clear();
                cb_gpc38.Visible = true;
                cb_gpc38.Items.Add("10 MHz");
                cb_gpc38.Items.Add(" 2 MHz");
                cb_gpc38.Items.Add("50 MHz");
                cb_gpc38.SelectedIndex = 0;
            }

            // Alternate function output mode?
            if (cb_gpc8.SelectedIndex == 2)
            {
                cb_gpc28.Items.Clear();
                cb_gpc28.Items.Add("open-drain");
                cb_gpc28.Items.Add("push-pull");
                cb_gpc28.SelectedIndex = 0;
                cb_gpc28.Visible = true;

                cb_gpc38.Items.Clear();
                cb_gpc38.Visible = true;
                cb_gpc38.Items.Add("10 MHz");
                cb_gpc38.Items.Add(" 2 MHz");
                cb_gpc38.Items.Add("50 MHz");
                cb_gpc38.SelectedIndex = 0;
            }

            if (cb_gpc8.SelectedIndex == 3)
            {
                cb_gpc28.Visible = false;
                cb_gpc38.Visible = false;
            }
        }

        /// <summary>
        /// Handles pin 9 through cb_gpc29 and cb_gpc39, with the same index meaning as the other
        /// pins: 0 is input, 1 is output, 2 is alternate function output and 3 is analog.
        /// </summary>
        private void cb_gpc9_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Input mode?
            if (cb_gpc9.SelectedIndex == 0)
            {
                cb_gpc29.Items.Clear();
                cb_gpc29.Items.Add("floating");
                cb_gpc29.Items.Add("pull up");
                cb_gpc29.Items.Add("pull down");
                cb_gpc29.SelectedIndex = 0;
                cb_gpc29.Visible = true;
                cb_gpc39.Visible = false;
            }

            // Common Output mode?
            if (cb_gpc9.SelectedIndex == 1)
            {
                cb_gpc29.Items.Clear();
                cb_gpc29.Items.Add("open-drain");
                cb_gpc29.Items.Add("push-pull");
                cb_gpc29.SelectedIndex = 0;
                cb_gpc29.Visible = true;

                cb_gpc39.Items.Clear();
                cb_gpc39.Visible = true;
                cb_gpc39.Items.Add("10 MHz");
                cb_gpc39.Items.Add(" 2 MHz");
                cb_gpc39.Items.Add("50 MHz");
                cb_gpc39.SelectedIndex = 0;
            }

            // Alternate function output mode?
            if (cb_gpc9.SelectedIndex == 2)
            {
                cb_gpc29.Items.Clear();
                cb_gpc29.Items.Add("open-drain");
                cb_gpc29.Items.Add("push-pull");
                cb_gpc29.SelectedIndex = 0;
                cb_gpc29.Visible = true;

                cb_gpc39.Items.Clear();
                cb_gpc39.Visible = true;
                cb_gpc39.Items.Add("10 MHz");
                cb_gpc39.Items.Add(" 2 MHz");
                cb_gpc39.Items.Add("50 MHz");
                cb_gpc39.SelectedIndex = 0;
            }

            // Nothing is cleared, so switching back to input rebuilds only cb_gpc29 and leaves
            // cb_gpc39 hidden with its speed items.
            if (cb_gpc9.SelectedIndex == 3)
            {
                cb_gpc29.Visible = false;
                cb_gpc39.Visible = false;
            }

        }

        /// <summary>
        /// For two-digit pins the number is simply appended, so pin 10 uses cb_gpc210 and
        /// cb_gpc310.
        /// </summary>
        private void cb_gpc10_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Input mode?
            if (cb_gpc10.SelectedIndex == 0)
            {
                cb_gpc210.Items.Clear();
                cb_gpc210.Items.Add("floating");
                cb_gpc210.Items.Add("pull up");
                cb_gpc210.Items.Add("pull down");
                cb_gpc210.SelectedIndex = 0;
                cb_gpc210.Visible = true;
                cb_gpc310.Visible = false;
            }

            // Common Output mode?
            if (cb_gpc10.SelectedIndex == 1)
            {
                cb_gpc210.Items.Clear();
                cb_gpc210.Items.Add("open-drain");
                cb_gpc210.Items.Add("push-pull");
                cb_gpc210.SelectedIndex = 0;
                cb_gpc210.Visible = true;

                cb_gpc310.Items.Clear();
                cb_gpc310.Visible = true;
                cb_gpc310.Items.Add("10 MHz");
                cb_gpc310.Items.Add(" 2 MHz");
                cb_gpc310.Items.Add("50 MHz");
                cb_gpc310.SelectedIndex = 0;
            }

            // Alternate function output mode?
            if (cb_gpc10.SelectedIndex == 2)
            {
                // Alternate function output shares its drive and speed lists with common output.
                // Only cb_gpc10's index tells the two modes apart.
                cb_gpc210.Items.Clear();
                cb_gpc210.Items.Add("open-drain");
                cb_gpc210.Items.Add("push-pull");
                cb_gpc210.SelectedIndex = 0;
                cb_gpc210.Visible = true;

                cb_gpc310.Items.Clear();
                cb_gpc310.Visible = true;
                cb_gpc310.Items.Add("10 MHz");
                cb_gpc310.Items.Add(" 2 MHz");
                cb_gpc310.Items.Add("50 MHz");
                cb_gpc310.SelectedIndex = 0;
            }

            if (cb_gpc10.SelectedIndex == 3)
            {
                cb_gpc210.Visible = false;
                cb_gpc310.Visible = false;
            }
        }

        /// <summary>
        /// Handles pin 11 through cb_gpc211 and cb_gpc311.
        /// </summary>
        private void cb_gpc11_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Input mode?
            if (cb_gpc11.SelectedIndex == 0)
            {
                cb_gpc211.Items.Clear();
                cb_gpc211.Items.Add("floating");
                cb_gpc211.Items.Add("pull up");
                cb_gpc211.Items.Add("pull down");
                cb_gpc211.SelectedIndex = 0;
                cb_gpc211.Visible = true;
                cb_gpc311.Visible = false;
            }

            // Common Output mode?
            if (cb_gpc11.SelectedIndex == 1)
            {
                cb_gpc211.Items.Clear();
                cb_gpc211.Items.Add("open-drain");
                cb_gpc211.Items.Add("push-pull");
                cb_gpc211.SelectedIndex = 0;
                cb_gpc211.Visible = true;

                // Cleared first, so the speed box holds exactly three items after this block.
                cb_gpc311.Items.Clear();
                cb_gpc311.Visible = true;
                cb_gpc311.Items.Add("10 MHz");
                cb_gpc311.Items.Add(" 2 MHz");
                cb_gpc311.Items.Add("50 MHz");
                cb_gpc311.SelectedIndex = 0;
            }

            // Alternate function output mode?
            if (cb_gpc11.SelectedIndex == 2)
            {
                cb_gpc211.Items.Clear();
                cb_gpc211.Items.Add("open-drain");
                cb_gpc211.Items.Add("push-pull");
                cb_gpc211.SelectedIndex = 0;
                cb_gpc211.Visible = true;

                cb_gpc311.Items.Clear();
                cb_gpc311.Visible = true;
                cb_gpc311.Items.Add("10 MHz");
                cb_gpc311.Items.Add(" 2 MHz");
                cb_gpc311.Items.Add("50 MHz");
                cb_gpc311.SelectedIndex = 0;
            }

            if (cb_gpc11.SelectedIndex == 3)
            {
                cb_gpc211.Visible = false;
                cb_gpc311.Visible = false;
            }
        }

        /// <summary>
        /// Handles pin 12 through cb_gpc212 and cb_gpc312.
        /// </summary>
        private void cb_gpc12_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Input mode?
            if (cb_gpc12.SelectedIndex == 0)
            {
                // Index 0 is also the value that the reset handler gives every mode box, so this
                // branch shapes the pin's boxes after a reset.
                cb_gpc212.Items.Clear();
                cb_gpc212.Items.Add("floating");
                cb_gpc212.Items.Add("pull up");
                cb_gpc212.Items.Add("pull down");
                cb_gpc212.SelectedIndex = 0;
                cb_gpc212.Visible = true;
                cb_gpc312.Visible = false;
            }

            // Common Output mode?
            if (cb_gpc12.SelectedIndex == 1)
            {
                cb_gpc212.Items.Clear();
                cb_gpc212.Items.Add("open-drain");
                cb_gpc212.Items.Add("push-pull");
                cb_gpc212.SelectedIndex = 0;
                cb_gpc212.Visible = true;

                cb_gpc312.Items.Clear();
                cb_gpc312.Visible = true;
                cb_gpc312.Items.Add("10 MHz");
                cb_gpc312.Items.Add(" 2 MHz");
                cb_gpc312.Items.Add("50 MHz");
                cb_gpc312.SelectedIndex = 0;
            }

            // Alternate function output mode?
            if (cb_gpc12.SelectedIndex == 2)
            {
                cb_gpc212.Items.Clear();
                cb_gpc212.Items.Add("open-drain");
                cb_gpc212.Items.Add("push-pull");
                cb_gpc212.SelectedIndex = 0;
                cb_gpc212.Visible = true;

                cb_gpc312.Items.Clear();
                cb_gpc312.Visible = true;
                cb_gpc312.Items.Add("10 MHz");
                cb_gpc312.Items.Add(" 2 MHz");
                cb_gpc312.Items.Add("50 MHz");
                cb_gpc312.SelectedIndex = 0;
            }

            if (cb_gpc12.SelectedIndex == 3)
            {
                cb_gpc212.Visible = false;
                cb_gpc312.Visible = false;
            }
        }

        /// <summary>
        /// Handles pin 13 through cb_gpc213 and cb_gpc313.
        /// </summary>
        private void cb_gpc13_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Input mode?
            if (cb_gpc13.SelectedIndex == 0)
            {
                cb_gpc213.Items.Clear();
                cb_gpc213.Items.Add("floating");
                cb_gpc213.Items.Add("pull up");
                cb_gpc213.Items.Add("pull down");
                cb_gpc213.SelectedIndex = 0;
                cb_gpc213.Visible = true;
                cb_gpc313.Visible = false;
            }

            // Common Output mode?
            if (cb_gpc13.SelectedIndex == 1)
            {
                cb_gpc213.Items.Clear();
                cb_gpc213.Items.Add("open-drain");
                cb_gpc213.Items.Add("push-pull");
                cb_gpc213.SelectedIndex = 0;
                cb_gpc213.Visible = true;

                cb_gpc313.Items.Clear();
                cb_gpc313.Visible = true;
                cb_gpc313.Items.Add("10 MHz");
                cb_gpc313.Items.Add(" 2 MHz");
                cb_gpc313.Items.Add("50 MHz");
                cb_gpc313.SelectedIndex = 0;
            }

            // Alternate function output mode?
            if (cb_gpc13.SelectedIndex == 2)
            {
                cb_gpc213.Items.Clear();
                cb_gpc213.Items.Add("open-drain");
                cb_gpc213.Items.Add("push-pull");
                cb_gpc213.SelectedIndex = 0;
                cb_gpc213.Visible = true;

                cb_gpc313.Items.Clear();
                cb_gpc313.Visible = true;
                cb_gpc313.Items.Add("10 MHz");
                cb_gpc313.Items.Add(" 2 MHz");
                cb_gpc313.Items.Add("50 MHz");
                cb_gpc313.SelectedIndex = 0;
            }

            // Both boxes drop out of view, so the pin shows only its mode box.
            if (cb_gpc13.SelectedIndex == 3)
            {
                cb_gpc213.Visible = false;
                cb_gpc313.Visible = false;
            }
        }

        /// <summary>
        /// Handles pin 14 through cb_gpc214 and cb_gpc314.
        /// </summary>
        private void cb_gpc14_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Input mode?
            if (cb_gpc14.SelectedIndex == 0)
            {
                cb_gpc214.Items.Clear();
                cb_gpc214.Items.Add("floating");
                cb_gpc214.Items.Add("pull up");
                cb_gpc214.Items.Add("pull down");
                cb_gpc214.SelectedIndex = 0;
                cb_gpc214.Visible = true;
                cb_gpc314.Visible = false;
            }

            // Common Output mode?
            if (cb_gpc14.SelectedIndex == 1)
            {
                cb_gpc214.Items.Clear();
                cb_gpc214.Items.Add("open-drain");
                cb_gpc214.Items.Add("push-pull");
                cb_gpc214.SelectedIndex = 0;
                cb_gpc214.Visible = true;

                cb_gpc314.Items.Clear();
                cb_gpc314.Visible = true;
                cb_gpc314.Items.Add("10 MHz");
                cb_gpc314.Items.Add(" 2 MHz");
                cb_gpc314.Items.Add("50 MHz");
                cb_gpc314.SelectedIndex = 0;
            }

            // Alternate function output mode?
            if (cb_gpc14.SelectedIndex == 2)
            {
                // Reached only for index 2. It ends in the same state as index 1, with open-drain
                // and 10 MHz selected.
                cb_gpc214.Items.Clear();
                cb_gpc214.Items.Add("open-drain");
                cb_gpc214.Items.Add("push-pull");
                cb_gpc214.SelectedIndex = 0;
                cb_gpc214.Visible = true;

                cb_gpc314.Items.Clear();
                cb_gpc314.Visible = true;
                cb_gpc314.Items.Add("10 MHz");
                cb_gpc314.Items.Add(" 2 MHz");
                cb_gpc314.Items.Add("50 MHz");
                cb_gpc314.SelectedIndex = 0;
            }

            if (cb_gpc14.SelectedIndex == 3)
            {
                cb_gpc214.Visible = false;
                cb_gpc314.Visible = false;
            }

        }

        /// <summary>
        /// Handles pin 15 through cb_gpc215 and cb_gpc315. Its branches, defaults and index
        /// meanings match those of pins 1 to 14.
        /// </summary>
        private void cb_gpc15_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Input mode?
            if (cb_gpc15.SelectedIndex == 0)
            {
                cb_gpc215.Items.Clear();
                cb_gpc215.Items.Add("floating");
                cb_gpc215.Items.Add("pull up");
                cb_gpc215.Items.Add("pull down");
                cb_gpc215.SelectedIndex = 0;
                cb_gpc215.Visible = true;
                cb_gpc315.Visible = false;
            }

            // Common Output mode?
            if (cb_gpc15.SelectedIndex == 1)
            {
                cb_gpc215.Items.Clear();
                cb_gpc215.Items.Add("open-drain");
                cb_gpc215.Items.Add("push-pull");
                cb_gpc215.SelectedIndex = 0;
                cb_gpc215.Visible = true;

                // Rebuilt on each entry to an output mode, so the speed box always restarts at 10
                // MHz.
                cb_gpc315.Items.Clear();
                cb_gpc315.Visible = true;
                cb_gpc315.Items.Add("10 MHz");
                cb_gpc315.Items.Add(" 2 MHz");
                cb_gpc315.Items.Add("50 MHz");
                cb_gpc315.SelectedIndex = 0;
            }

            // Alternate function output mode?
            if (cb_gpc15.SelectedIndex == 2)
            {
                cb_gpc215.Items.Clear();
                cb_gpc215.Items.Add("open-drain");
                cb_gpc215.Items.Add("push-pull");
                cb_gpc215.SelectedIndex = 0;
                cb_gpc215.Visible = true;

                cb_gpc315.Items.Clear();
                cb_gpc315.Visible = true;
                cb_gpc315.Items.Add("10 MHz");
                cb_gpc315.Items.Add(" 2 MHz");
                cb_gpc315.Items.Add("50 MHz");
                cb_gpc315.SelectedIndex = 0;
            }

            if (cb_gpc15.SelectedIndex == 3)
            {
                cb_gpc215.Visible = false;
                cb_gpc315.Visible = false;
            }

        }


        /// <summary>
        /// Resets the port's boxes. It sets mode boxes cb_gpc0 to cb_gpc15 to index 0 (input), sets
        /// second boxes cb_gpc20 to cb_gpc215 to index 0, and shows all the second boxes. It does
        /// not touch the speed boxes; they are hidden only through a pin handler's input branch.
        /// Worked case: pin 5 is in output mode with push-pull and 50 MHz. cb_gpc5 goes from 1 to
        /// 0, and when the pin 5 handler is attached to that event, it refills cb_gpc25 with
        /// floating selected and hides cb_gpc35. The later lines then leave cb_gpc25 at 0 and
        /// visible.
        /// </summary>
        private void but_res_pc_Click(object sender, EventArgs e)
        {
            // Assignment is right-associative, so cb_gpc3 is set first, then cb_gpc2, cb_gpc1 and
            // cb_gpc0, each receiving the value 0 rather than a re-read of the box to its right.
            // SelectedIndexChanged fires only for boxes whose index actually changes, so a pin
            // already in input mode keeps its current pull list untouched.
            cb_gpc0.SelectedIndex = cb_gpc1.SelectedIndex = cb_gpc2.SelectedIndex = cb_gpc3.SelectedIndex = 0;
            cb_gpc4.SelectedIndex = cb_gpc5.SelectedIndex = cb_gpc6.SelectedIndex = cb_gpc7.SelectedIndex = 0;
            cb_gpc8.SelectedIndex = cb_gpc9.SelectedIndex = cb_gpc10.SelectedIndex = cb_gpc11.SelectedIndex = 0;
            cb_gpc12.SelectedIndex = cb_gpc13.SelectedIndex = cb_gpc14.SelectedIndex = cb_gpc15.SelectedIndex = 0;

            // Runs after the mode boxes, so for any pin whose mode changed, the pull list is
            // already in place and index 0 means floating. Every one of these boxes must already
            // hold at least one item, because selecting index 0 in an empty ComboBox throws
            // ArgumentOutOfRangeException. For a pin already in input mode, this step alone
            // returns it to floating.
            cb_gpc20.SelectedIndex = cb_gpc21.SelectedIndex = cb_gpc22.SelectedIndex = cb_gpc23.SelectedIndex = 0;
            cb_gpc24.SelectedIndex = cb_gpc25.SelectedIndex = cb_gpc26.SelectedIndex = cb_gpc27.SelectedIndex = 0;
            cb_gpc28.SelectedIndex = cb_gpc29.SelectedIndex = cb_gpc210.SelectedIndex = cb_gpc211.SelectedIndex = 0;
            cb_gpc212.SelectedIndex = cb_gpc213.SelectedIndex = cb_gpc214.SelectedIndex = cb_gpc215.SelectedIndex = 0;
            
            // Sets visibility directly instead of relying on the mode handlers, so the second
            // boxes are shown even for mode boxes whose index did not change and so raised no
            // event. With every mode now at input, a visible pull box matches that mode.
            cb_gpc20.Visible = cb_gpc21.Visible = cb_gpc22.Visible = cb_gpc23.Visible = true;
            cb_gpc24.Visible = cb_gpc25.Visible = cb_gpc26.Visible = cb_gpc27.Visible = true;
            cb_gpc28.Visible = cb_gpc29.Visible = cb_gpc210.Visible = cb_gpc211.Visible = true;
            cb_gpc212.Visible = cb_gpc213.Visible = cb_gpc214.Visible = cb_gpc215.Visible = true;
        }


    }
}
