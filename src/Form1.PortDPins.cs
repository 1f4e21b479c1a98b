/*
 * Keeps each pin's option lists in step with that pin's mode selection on the form. Sixteen
 * handlers, one for each mode box from cb_gpd0 to cb_gpd15, follow the same pattern. Each one
 * reads its mode box's SelectedIndex and refills two boxes for that pin: the box named cb_gpd2
 * plus the pin number, and the box named cb_gpd3 plus the pin number. It then preselects the first
 * entry in each and shows or hides them. Each handler touches only its own pin's three boxes, so
 * handlers for different pins never affect each other.
 */
using System;
using System.Windows.Forms;

namespace Wiz_ARM
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Rebuilds pin 0's option boxes from cb_gpd0.SelectedIndex. The four checks are separate
		/// ifs rather than else-if. At most one of them matches, because no branch changes cb_gpd0.
		/// An index outside 0 to 3, such as -1 when the mode box has no selection, matches none of
		/// them and leaves both boxes unchanged.
		/// </summary>
		private void cb_gpd0_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 offers three pull choices in cb_gpd20 and no speed box.
			if (this.cb_gpd0.SelectedIndex == 0)
			{
				// Clearing first stops repeated picks of the same mode from piling up duplicate
				// entries. Choosing index 0 twice still leaves exactly three items.
				this.cb_gpd20.Items.Clear();
				this.cb_gpd20.Items.Add("floating");
				this.cb_gpd20.Items.Add("pull up");
				this.cb_gpd20.Items.Add("pull down");
				// This must come after the Add calls. On an empty list, index 0 is out of range
				// and setting it would throw. After Clear the index is -1, so this line makes
				// "floating" the shown default.
				this.cb_gpd20.SelectedIndex = 0;
				this.cb_gpd20.Visible = true;
				// The box is only hidden, not cleared. Its earlier speed items and selection stay
				// behind it.
				this.cb_gpd30.Visible = false;
			}
			// Indices 1 and 2 run identical bodies, so these two modes offer exactly the same
			// drive and speed choices.
			if (this.cb_gpd0.SelectedIndex == 1)
			{
				this.cb_gpd20.Items.Clear();
				this.cb_gpd20.Items.Add("open-drain");
				this.cb_gpd20.Items.Add("push-pull");
				this.cb_gpd20.SelectedIndex = 0;
				this.cb_gpd20.Visible = true;
				this.cb_gpd30.Items.Clear();
				this.cb_gpd30.Visible = true;
				// Speeds are added in the order 10, 2, 50 MHz. So index 0 of cb_gpd30 is 10 MHz
				// and index 2 is 50 MHz, not an ascending order.
				this.cb_gpd30.Items.Add("10 MHz");
				// This entry has a leading space, so a lookup by text must match " 2 MHz" exactly.
				this.cb_gpd30.Items.Add(" 2 MHz");
				this.cb_gpd30.Items.Add("50 MHz");
				// After switching to index 1 or 2, the default speed is the first entry, 10 MHz.
				this.cb_gpd30.SelectedIndex = 0;
			}
			if (this.cb_gpd0.SelectedIndex == 2)
			{
				this.cb_gpd20.Items.Clear();
				this.cb_gpd20.Items.Add("open-drain");
				this.cb_gpd20.Items.Add("push-pull");
				this.cb_gpd20.SelectedIndex = 0;
				this.cb_gpd20.Visible = true;
				this.cb_gpd30.Items.Clear();
				this.cb_gpd30.Visible = true;
				this.cb_gpd30.Items.Add("10 MHz");
				this.cb_gpd30.Items.Add(" 2 MHz");
				this.cb_gpd30.Items.Add("50 MHz");
				this.cb_gpd30.SelectedIndex = 0;
			}
			// Index 3 hides both boxes but keeps their items and selections. A later pick of 0, 1
			// or 2 clears and rebuilds them, so the leftovers never show.
			if (this.cb_gpd0.SelectedIndex == 3)
			{
				this.cb_gpd20.Visible = false;
				this.cb_gpd30.Visible = false;
			}
		}

		/// <summary>
		/// Applies pin 0's mapping to cb_gpd21 and cb_gpd31. These names are the digit 2 or 3
		/// followed by the pin number. So cb_gpd21 belongs to pin 1, while cb_gpd210 belongs to pin
		/// 10.
		/// </summary>
		private void cb_gpd1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cb_gpd1.SelectedIndex == 0)
			{
				this.cb_gpd21.Items.Clear();
				this.cb_gpd21.Items.Add("floating");
				this.cb_gpd21.Items.Add("pull up");
				this.cb_gpd21.Items.Add("pull down");
				// Setting SelectedIndex raises cb_gpd21's own SelectedIndexChanged event partway
				// through this handler. That happens before Visible is set on the next line.
				this.cb_gpd21.SelectedIndex = 0;
				this.cb_gpd21.Visible = true;
				this.cb_gpd31.Visible = false;
			}
			if (this.cb_gpd1.SelectedIndex == 1)
			{
				this.cb_gpd21.Items.Clear();
				this.cb_gpd21.Items.Add("open-drain");
				this.cb_gpd21.Items.Add("push-pull");
				this.cb_gpd21.SelectedIndex = 0;
				this.cb_gpd21.Visible = true;
				// Cleared before refilling because an earlier pick of index 1 or 2 may already
				// have filled it with the three speeds.
				this.cb_gpd31.Items.Clear();
				this.cb_gpd31.Visible = true;
				this.cb_gpd31.Items.Add("10 MHz");
				this.cb_gpd31.Items.Add(" 2 MHz");
				this.cb_gpd31.Items.Add("50 MHz");
				this.cb_gpd31.SelectedIndex = 0;
			}
			if (this.cb_gpd1.SelectedIndex == 2)
			{
				this.cb_gpd21.Items.Clear();
				this.cb_gpd21.Items.Add("open-drain");
				this.cb_gpd21.Items.Add("push-pull");
				this.cb_gpd21.SelectedIndex = 0;
				this.cb_gpd21.Visible = true;
				this.cb_gpd31.Items.Clear();
				this.cb_gpd31.Visible = true;
				this.cb_gpd31.Items.Add("10 MHz");
				this.cb_gpd31.Items.Add(" 2 MHz");
				this.cb_gpd31.Items.Add("50 MHz");
				this.cb_gpd31.SelectedIndex = 0;
			}
			if (this.cb_gpd1.SelectedIndex == 3)
			{
				// Both boxes are hidden without clearing, the same as every other pin's index 3
				// branch.
				this.cb_gpd21.Visible = false;
				this.cb_gpd31.Visible = false;
			}
		}

		/// <summary>
		/// Drives cb_gpd22 and cb_gpd32 for pin 2. Switching from index 0 to index 1 swaps
		/// cb_gpd22's three pull entries for two drive entries, with "open-drain" selected.
		/// </summary>
		private void cb_gpd2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cb_gpd2.SelectedIndex == 0)
			{
				this.cb_gpd22.Items.Clear();
				this.cb_gpd22.Items.Add("floating");
				this.cb_gpd22.Items.Add("pull up");
				this.cb_gpd22.Items.Add("pull down");
				this.cb_gpd22.SelectedIndex = 0;
				this.cb_gpd22.Visible = true;
				// This hides a speed box left visible by an earlier pick of index 1 or 2.
				this.cb_gpd32.Visible = false;
			}
			if (this.cb_gpd2.SelectedIndex == 1)
			{
				this.cb_gpd22.Items.Clear();
				this.cb_gpd22.Items.Add("open-drain");
				this.cb_gpd22.Items.Add("push-pull");
				this.cb_gpd22.SelectedIndex = 0;
				this.cb_gpd22.Visible = true;
				this.cb_gpd32.Items.Clear();
				this.cb_gpd32.Visible = true;
				this.cb_gpd32.Items.Add("10 MHz");
				this.cb_gpd32.Items.Add(" 2 MHz");
				this.cb_gpd32.Items.Add("50 MHz");
				this.cb_gpd32.SelectedIndex = 0;
			}
			if (this.cb_gpd2.SelectedIndex == 2)
			{
				this.cb_gpd22.Items.Clear();
				this.cb_gpd22.Items.Add("open-drain");
				this.cb_gpd22.Items.Add("push-pull");
				this.cb_gpd22.SelectedIndex = 0;
				this.cb_gpd22.Visible = true;
				this.cb_gpd32.Items.Clear();
				this.cb_gpd32.Visible = true;
				this.cb_gpd32.Items.Add("10 MHz");
				this.cb_gpd32.Items.Add(" 2 MHz");
				this.cb_gpd32.Items.Add("50 MHz");
				this.cb_gpd32.SelectedIndex = 0;
			}
			if (this.cb_gpd2.SelectedIndex == 3)
			{
				this.cb_gpd22.Visible = false;
				this.cb_gpd32.Visible = false;
			}
		}

		/// <summary>
		/// Drives cb_gpd23 and cb_gpd33 for pin 3. Tracing index 2: cb_gpd23 is cleared, gets two
		/// drive entries and selects "open-drain". Then cb_gpd33 is cleared, made visible, gets
		/// three speeds and selects "10 MHz".
		/// </summary>
		private void cb_gpd3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cb_gpd3.SelectedIndex == 0)
			{
				this.cb_gpd23.Items.Clear();
				this.cb_gpd23.Items.Add("floating");
				this.cb_gpd23.Items.Add("pull up");
				this.cb_gpd23.Items.Add("pull down");
				this.cb_gpd23.SelectedIndex = 0;
				this.cb_gpd23.Visible = true;
				// Setting Visible to false is what removes the speed choice when the mode goes
				// from index 1 or 2 back to 0.
				this.cb_gpd33.Visible = false;
			}
			if (this.cb_gpd3.SelectedIndex == 1)
			{
				this.cb_gpd23.Items.Clear();
				this.cb_gpd23.Items.Add("open-drain");
				this.cb_gpd23.Items.Add("push-pull");
				this.cb_gpd23.SelectedIndex = 0;
				this.cb_gpd23.Visible = true;
				this.cb_gpd33.Items.Clear();
				this.cb_gpd33.Visible = true;
				this.cb_gpd33.Items.Add("10 MHz");
				this.cb_gpd33.Items.Add(" 2 MHz");
				this.cb_gpd33.Items.Add("50 MHz");
				this.cb_gpd33.SelectedIndex = 0;
			}
			if (this.cb_gpd3.SelectedIndex == 2)
			{
				this.cb_gpd23.Items.Clear();
				this.cb_gpd23.Items.Add("open-drain");
				this.cb_gpd23.Items.Add("push-pull");
				this.cb_gpd23.SelectedIndex = 0;
				this.cb_gpd23.Visible = true;
				this.cb_gpd33.Items.Clear();
				this.cb_gpd33.Visible = true;
				this.cb_gpd33.Items.Add("10 MHz");
				this.cb_gpd33.Items.Add(" 2 MHz");
				this.cb_gpd33.Items.Add("50 MHz");
				this.cb_gpd33.SelectedIndex = 0;
			}
			if (this.cb_gpd3.SelectedIndex == 3)
			{
				this.cb_gpd23.Visible = false;
				this.cb_gpd33.Visible = false;
			}
		}

		/// <summary>
		/// Drives cb_gpd24 and cb_gpd34 for pin 4. What the user ends up seeing depends only on the
		/// current index, not the previous one. Picking 1, then 0, then 1 shows the same boxes and
		/// defaults as picking 1 once.
		/// </summary>
		private void cb_gpd4_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cb_gpd4.SelectedIndex == 0)
			{
				this.cb_gpd24.Items.Clear();
				this.cb_gpd24.Items.Add("floating");
				this.cb_gpd24.Items.Add("pull up");
				this.cb_gpd24.Items.Add("pull down");
				this.cb_gpd24.SelectedIndex = 0;
				this.cb_gpd24.Visible = true;
				this.cb_gpd34.Visible = false;
			}
			if (this.cb_gpd4.SelectedIndex == 1)
			{
				this.cb_gpd24.Items.Clear();
				this.cb_gpd24.Items.Add("open-drain");
				this.cb_gpd24.Items.Add("push-pull");
				this.cb_gpd24.SelectedIndex = 0;
				this.cb_gpd24.Visible = true;
				this.cb_gpd34.Items.Clear();
				// In the index 1 and 2 branches, Visible is set before the speed items are added.
				// The box still ends up showing "10 MHz", because SelectedIndex is set last.
				this.cb_gpd34.Visible = true;
				this.cb_gpd34.Items.Add("10 MHz");
				this.cb_gpd34.Items.Add(" 2 MHz");
				this.cb_gpd34.Items.Add("50 MHz");
				this.cb_gpd34.SelectedIndex = 0;
			}
			if (this.cb_gpd4.SelectedIndex == 2)
			{
				this.cb_gpd24.Items.Clear();
				this.cb_gpd24.Items.Add("open-drain");
				this.cb_gpd24.Items.Add("push-pull");
				this.cb_gpd24.SelectedIndex = 0;
				this.cb_gpd24.Visible = true;
				this.cb_gpd34.Items.Clear();
				this.cb_gpd34.Visible = true;
				this.cb_gpd34.Items.Add("10 MHz");
				this.cb_gpd34.Items.Add(" 2 MHz");
				this.cb_gpd34.Items.Add("50 MHz");
				this.cb_gpd34.SelectedIndex = 0;
			}
			if (this.cb_gpd4.SelectedIndex == 3)
			{
				this.cb_gpd24.Visible = false;
				this.cb_gpd34.Visible = false;
			}
		}

		/// <summary>
		/// Drives cb_gpd25 and cb_gpd35 for pin 5, with the same four-way mapping on SelectedIndex.
		/// </summary>
		private void cb_gpd5_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cb_gpd5.SelectedIndex == 0)
			{
				this.cb_gpd25.Items.Clear();
				this.cb_gpd25.Items.Add("floating");
				this.cb_gpd25.Items.Add("pull up");
				this.cb_gpd25.Items.Add("pull down");
				// Each call selects entry 0, so any earlier pull choice for this pin is lost when
				// its mode is reselected.
				this.cb_gpd25.SelectedIndex = 0;
				this.cb_gpd25.Visible = true;
				this.cb_gpd35.Visible = false;
			}
			if (this.cb_gpd5.SelectedIndex == 1)
			{
				this.cb_gpd25.Items.Clear();
				this.cb_gpd25.Items.Add("open-drain");
				this.cb_gpd25.Items.Add("push-pull");
				this.cb_gpd25.SelectedIndex = 0;
				this.cb_gpd25.Visible = true;
				this.cb_gpd35.Items.Clear();
				this.cb_gpd35.Visible = true;
				this.cb_gpd35.Items.Add("10 MHz");
				this.cb_gpd35.Items.Add(" 2 MHz");
				this.cb_gpd35.Items.Add("50 MHz");
				this.cb_gpd35.SelectedIndex = 0;
			}
			if (this.cb_gpd5.SelectedIndex == 2)
			{
				this.cb_gpd25.Items.Clear();
				this.cb_gpd25.Items.Add("open-drain");
				this.cb_gpd25.Items.Add("push-pull");
				this.cb_gpd25.SelectedIndex = 0;
				this.cb_gpd25.Visible = true;
				this.cb_gpd35.Items.Clear();
				this.cb_gpd35.Visible = true;
				this.cb_gpd35.Items.Add("10 MHz");
				this.cb_gpd35.Items.Add(" 2 MHz");
				this.cb_gpd35.Items.Add("50 MHz");
				this.cb_gpd35.SelectedIndex = 0;
			}
			if (this.cb_gpd5.SelectedIndex == 3)
			{
				this.cb_gpd25.Visible = false;
				this.cb_gpd35.Visible = false;
			}
		}

		/// <summary>
		/// Drives cb_gpd26 and cb_gpd36 for pin 6. An index-0 pick leaves cb_gpd36 holding its last
		/// speed list while hidden.
		/// </summary>
		private void cb_gpd6_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cb_gpd6.SelectedIndex == 0)
			{
				this.cb_gpd26.Items.Clear();
				this.cb_gpd26.Items.Add("floating");
				this.cb_gpd26.Items.Add("pull up");
				this.cb_gpd26.Items.Add("pull down");
				this.cb_gpd26.SelectedIndex = 0;
				this.cb_gpd26.Visible = true;
				this.cb_gpd36.Visible = false;
			}
			if (this.cb_gpd6.SelectedIndex == 1)
			{
				this.cb_gpd26.Items.Clear();
				this.cb_gpd26.Items.Add("open-drain");
				this.cb_gpd26.Items.Add("push-pull");
				this.cb_gpd26.SelectedIndex = 0;
				this.cb_gpd26.Visible = true;
				this.cb_gpd36.Items.Clear();
				this.cb_gpd36.Visible = true;
				this.cb_gpd36.Items.Add("10 MHz");
				this.cb_gpd36.Items.Add(" 2 MHz");
				this.cb_gpd36.Items.Add("50 MHz");
				this.cb_gpd36.SelectedIndex = 0;
			}
			if (this.cb_gpd6.SelectedIndex == 2)
			{
				this.cb_gpd26.Items.Clear();
				this.cb_gpd26.Items.Add("open-drain");
				this.cb_gpd26.Items.Add("push-pull");
				this.cb_gpd26.SelectedIndex = 0;
				this.cb_gpd26.Visible = true;
				this.cb_gpd36.Items.Clear();
				this.cb_gpd36.Visible = true;
				this.cb_gpd36.Items.Add("10 MHz");
				this.cb_gpd36.Items.Add(" 2 MHz");
				this.cb_gpd36.Items.Add("50 MHz");
				this.cb_gpd36.SelectedIndex = 0;
			}
			// If index 3 is the first mode picked, both boxes simply keep whatever items they held
			// before this handler ran.
			if (this.cb_gpd6.SelectedIndex == 3)
			{
				this.cb_gpd26.Visible = false;
				this.cb_gpd36.Visible = false;
			}
		}

		/// <summary>
		/// Drives cb_gpd27 and cb_gpd37 for pin 7, following the same branch layout as the handlers
		/// above.
		/// </summary>
		private void cb_gpd7_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cb_gpd7.SelectedIndex == 0)
			{
				this.cb_gpd27.Items.Clear();
				this.cb_gpd27.Items.Add("floating");
				this.cb_gpd27.Items.Add("pull up");
				this.cb_gpd27.Items.Add("pull down");
				this.cb_gpd27.SelectedIndex = 0;
				this.cb_gpd27.Visible = true;
				this.cb_gpd37.Visible = false;
			}
			if (this.cb_gpd7.SelectedIndex == 1)
			{
				this.cb_gpd27.Items.Clear();
				this.cb_gpd27.Items.Add("open-drain");
				this.cb_gpd27.Items.Add("push-pull");
				// The drive list always restarts at "open-drain", index 0, whichever of the two
				// output indices was chosen.
				this.cb_gpd27.SelectedIndex = 0;
				this.cb_gpd27.Visible = true;
				this.cb_gpd37.Items.Clear();
				this.cb_gpd37.Visible = true;
				this.cb_gpd37.Items.Add("10 MHz");
				this.cb_gpd37.Items.Add(" 2 MHz");
				this.cb_gpd37.Items.Add("50 MHz");
				this.cb_gpd37.SelectedIndex = 0;
			}
			if (this.cb_gpd7.SelectedIndex == 2)
			{
				this.cb_gpd27.Items.Clear();
				this.cb_gpd27.Items.Add("open-drain");
				this.cb_gpd27.Items.Add("push-pull");
				this.cb_gpd27.SelectedIndex = 0;
				this.cb_gpd27.Visible = true;
				this.cb_gpd37.Items.Clear();
				this.cb_gpd37.Visible = true;
				this.cb_gpd37.Items.Add("10 MHz");
				this.cb_gpd37.Items.Add(" 2 MHz");
				this.cb_gpd37.Items.Add("50 MHz");
				this.cb_gpd37.SelectedIndex = 0;
			}
			if (this.cb_gpd7.SelectedIndex == 3)
			{
				this.cb_gpd27.Visible = false;
				this.cb_gpd37.Visible = false;
			}
		}

		/// <summary>
		/// Drives cb_gpd28 and cb_gpd38 for pin 8. The mode box's index alone decides the branch,
		/// not its text, so reordering the mode box's items would change which lists appear.
		/// </summary>
		private void cb_gpd8_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cb_gpd8.SelectedIndex == 0)
			{
				this.cb_gpd28.Items.Clear();
				this.cb_gpd28.Items.Add("floating");
				this.cb_gpd28.Items.Add("pull up");
				this.cb_gpd28.Items.Add("pull down");
				this.cb_gpd28.SelectedIndex = 0;
				this.cb_gpd28.Visible = true;
				this.cb_gpd38.Visible = false;
			}
			if (this.cb_gpd8.SelectedIndex == 1)
			{
				this.cb_gpd28.Items.Clear();
				this.cb_gpd28.Items.Add("open-drain");
				this.cb_gpd28.Items.Add("push-pull");
				this.cb_gpd28.SelectedIndex = 0;
				this.cb_gpd28.Visible = true;
				this.cb_gpd38.Items.Clear();
				this.cb_gpd38.Visible = true;
				this.cb_gpd38.Items.Add("10 MHz");
				this.cb_gpd38.Items.Add(" 2 MHz");
				this.cb_gpd38.Items.Add("50 MHz");
				this.cb_gpd38.SelectedIndex = 0;
			}
			if (this.cb_gpd8.SelectedIndex == 2)
			{
				this.cb_gpd28.Items.Clear();
				this.cb_gpd28.Items.Add("open-drain");
				this.cb_gpd28.Items.Add("push-pull");
				this.cb_gpd28.SelectedIndex = 0;
				this.cb_gpd28.Visible = true;
				this.cb_gpd38.Items.Clear();
				this.cb_gpd38.Visible = true;
				this.cb_gpd38.Items.Add("10 MHz");
				this.cb_gpd38.Items.Add(" 2 MHz");
				this.cb_gpd38.Items.Add("50 MHz");
				this.cb_gpd38.SelectedIndex = 0;
			}
			// Both boxes are hidden. For pin 8, cb_gpd28 and cb_gpd38 are the only controls this
			// handler changes.
			if (this.cb_gpd8.SelectedIndex == 3)
			{
				this.cb_gpd28.Visible = false;
				this.cb_gpd38.Visible = false;
			}
		}

		/// <summary>
		/// Drives cb_gpd29 and cb_gpd39 for pin 9, the last pin whose box names use a single-digit
		/// suffix.
		/// </summary>
		private void cb_gpd9_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cb_gpd9.SelectedIndex == 0)
			{
				this.cb_gpd29.Items.Clear();
				this.cb_gpd29.Items.Add("floating");
				this.cb_gpd29.Items.Add("pull up");
				this.cb_gpd29.Items.Add("pull down");
				this.cb_gpd29.SelectedIndex = 0;
				this.cb_gpd29.Visible = true;
				this.cb_gpd39.Visible = false;
			}
			if (this.cb_gpd9.SelectedIndex == 1)
			{
				this.cb_gpd29.Items.Clear();
				this.cb_gpd29.Items.Add("open-drain");
				this.cb_gpd29.Items.Add("push-pull");
				this.cb_gpd29.SelectedIndex = 0;
				this.cb_gpd29.Visible = true;
				this.cb_gpd39.Items.Clear();
				this.cb_gpd39.Visible = true;
				this.cb_gpd39.Items.Add("10 MHz");
				this.cb_gpd39.Items.Add(" 2 MHz");
				this.cb_gpd39.Items.Add("50 MHz");
				this.cb_gpd39.SelectedIndex = 0;
			}
			if (this.cb_gpd9.SelectedIndex == 2)
			{
				this.cb_gpd29.Items.Clear();
				this.cb_gpd29.Items.Add("open-drain");
				this.cb_gpd29.Items.Add("push-pull");
				this.cb_gpd29.SelectedIndex = 0;
				this.cb_gpd29.Visible = true;
				this.cb_gpd39.Items.Clear();
				this.cb_gpd39.Visible = true;
				this.cb_gpd39.Items.Add("10 MHz");
				this.cb_gpd39.Items.Add(" 2 MHz");
				this.cb_gpd39.Items.Add("50 MHz");
				this.cb_gpd39.SelectedIndex = 0;
			}
			if (this.cb_gpd9.SelectedIndex == 3)
			{
				this.cb_gpd29.Visible = false;
				this.cb_gpd39.Visible = false;
			}
		}

		/// <summary>
		/// Drives cb_gpd210 and cb_gpd310 for pin 10. Here the suffix is the two digits 10, so
		/// cb_gpd210 means "2" plus "10", not a box for a pin 21.
		/// </summary>
		private void cb_gpd10_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cb_gpd10.SelectedIndex == 0)
			{
				this.cb_gpd210.Items.Clear();
				this.cb_gpd210.Items.Add("floating");
				this.cb_gpd210.Items.Add("pull up");
				this.cb_gpd210.Items.Add("pull down");
				this.cb_gpd210.SelectedIndex = 0;
				this.cb_gpd210.Visible = true;
				this.cb_gpd310.Visible = false;
			}
			if (this.cb_gpd10.SelectedIndex == 1)
			{
				this.cb_gpd210.Items.Clear();
				this.cb_gpd210.Items.Add("open-drain");
				this.cb_gpd210.Items.Add("push-pull");
				this.cb_gpd210.SelectedIndex = 0;
				this.cb_gpd210.Visible = true;
				this.cb_gpd310.Items.Clear();
				this.cb_gpd310.Visible = true;
				// The speed order again puts 10 MHz at index 0, 2 MHz at 1 and 50 MHz at 2.
				this.cb_gpd310.Items.Add("10 MHz");
				this.cb_gpd310.Items.Add(" 2 MHz");
				this.cb_gpd310.Items.Add("50 MHz");
				this.cb_gpd310.SelectedIndex = 0;
			}
			if (this.cb_gpd10.SelectedIndex == 2)
			{
				this.cb_gpd210.Items.Clear();
				this.cb_gpd210.Items.Add("open-drain");
				this.cb_gpd210.Items.Add("push-pull");
				this.cb_gpd210.SelectedIndex = 0;
				this.cb_gpd210.Visible = true;
				this.cb_gpd310.Items.Clear();
				this.cb_gpd310.Visible = true;
				this.cb_gpd310.Items.Add("10 MHz");
				this.cb_gpd310.Items.Add(" 2 MHz");
				this.cb_gpd310.Items.Add("50 MHz");
				this.cb_gpd310.SelectedIndex = 0;
			}
			if (this.cb_gpd10.SelectedIndex == 3)
			{
				this.cb_gpd210.Visible = false;
				this.cb_gpd310.Visible = false;
			}
		}

		/// <summary>
		/// Drives cb_gpd211 and cb_gpd311 for pin 11. Don't confuse cb_gpd211 with cb_gpd21, which
		/// belongs to pin 1.
		/// </summary>
		private void cb_gpd11_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cb_gpd11.SelectedIndex == 0)
			{
				this.cb_gpd211.Items.Clear();
				this.cb_gpd211.Items.Add("floating");
				this.cb_gpd211.Items.Add("pull up");
				this.cb_gpd211.Items.Add("pull down");
				this.cb_gpd211.SelectedIndex = 0;
				this.cb_gpd211.Visible = true;
				// Only the speed box is hidden on index 0, and the pull box stays shown.
				this.cb_gpd311.Visible = false;
			}
			if (this.cb_gpd11.SelectedIndex == 1)
			{
				this.cb_gpd211.Items.Clear();
				this.cb_gpd211.Items.Add("open-drain");
				this.cb_gpd211.Items.Add("push-pull");
				this.cb_gpd211.SelectedIndex = 0;
				this.cb_gpd211.Visible = true;
				this.cb_gpd311.Items.Clear();
				this.cb_gpd311.Visible = true;
				this.cb_gpd311.Items.Add("10 MHz");
				this.cb_gpd311.Items.Add(" 2 MHz");
				this.cb_gpd311.Items.Add("50 MHz");
				this.cb_gpd311.SelectedIndex = 0;
			}
			if (this.cb_gpd11.SelectedIndex == 2)
			{
				this.cb_gpd211.Items.Clear();
				this.cb_gpd211.Items.Add("open-drain");
				this.cb_gpd211.Items.Add("push-pull");
				this.cb_gpd211.SelectedIndex = 0;
				this.cb_gpd211.Visible = true;
				this.cb_gpd311.Items.Clear();
				this.cb_gpd311.Visible = true;
				this.cb_gpd311.Items.Add("10 MHz");
				this.cb_gpd311.Items.Add(" 2 MHz");
				this.cb_gpd311.Items.Add("50 MHz");
				this.cb_gpd311.SelectedIndex = 0;
			}
			if (this.cb_gpd11.SelectedIndex == 3)
			{
				this.cb_gpd211.Visible = false;
				this.cb_gpd311.Visible = false;
			}
		}

		/// <summary>
		/// Drives cb_gpd212 and cb_gpd312 for pin 12, using the same clear, add, select, show
		/// sequence for each box.
		/// </summary>
		private void cb_gpd12_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cb_gpd12.SelectedIndex == 0)
			{
				this.cb_gpd212.Items.Clear();
				this.cb_gpd212.Items.Add("floating");
				this.cb_gpd212.Items.Add("pull up");
				this.cb_gpd212.Items.Add("pull down");
				this.cb_gpd212.SelectedIndex = 0;
				this.cb_gpd212.Visible = true;
				this.cb_gpd312.Visible = false;
			}
			if (this.cb_gpd12.SelectedIndex == 1)
			{
				this.cb_gpd212.Items.Clear();
				this.cb_gpd212.Items.Add("open-drain");
				this.cb_gpd212.Items.Add("push-pull");
				// With two items present, index 0 selects "open-drain" and index 1 would be
				// "push-pull".
				this.cb_gpd212.SelectedIndex = 0;
				this.cb_gpd212.Visible = true;
				this.cb_gpd312.Items.Clear();
				this.cb_gpd312.Visible = true;
				this.cb_gpd312.Items.Add("10 MHz");
				this.cb_gpd312.Items.Add(" 2 MHz");
				this.cb_gpd312.Items.Add("50 MHz");
				this.cb_gpd312.SelectedIndex = 0;
			}
			if (this.cb_gpd12.SelectedIndex == 2)
			{
				this.cb_gpd212.Items.Clear();
				this.cb_gpd212.Items.Add("open-drain");
				this.cb_gpd212.Items.Add("push-pull");
				this.cb_gpd212.SelectedIndex = 0;
				this.cb_gpd212.Visible = true;
				this.cb_gpd312.Items.Clear();
				this.cb_gpd312.Visible = true;
				this.cb_gpd312.Items.Add("10 MHz");
				this.cb_gpd312.Items.Add(" 2 MHz");
				this.cb_gpd312.Items.Add("50 MHz");
				this.cb_gpd312.SelectedIndex = 0;
			}
			if (this.cb_gpd12.SelectedIndex == 3)
			{
				this.cb_gpd212.Visible = false;
				this.cb_gpd312.Visible = false;
			}
		}

		/// <summary>
		/// Drives cb_gpd213 and cb_gpd313 for pin 13. For indices 1 and 2, the result is two drive
		/// entries and three speed entries, both visible.
		/// </summary>
		private void cb_gpd13_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cb_gpd13.SelectedIndex == 0)
			{
				this.cb_gpd213.Items.Clear();
				this.cb_gpd213.Items.Add("floating");
				this.cb_gpd213.Items.Add("pull up");
				this.cb_gpd213.Items.Add("pull down");
				this.cb_gpd213.SelectedIndex = 0;
				this.cb_gpd213.Visible = true;
				this.cb_gpd313.Visible = false;
			}
			if (this.cb_gpd13.SelectedIndex == 1)
			{
				this.cb_gpd213.Items.Clear();
				this.cb_gpd213.Items.Add("open-drain");
				this.cb_gpd213.Items.Add("push-pull");
				this.cb_gpd213.SelectedIndex = 0;
				this.cb_gpd213.Visible = true;
				this.cb_gpd313.Items.Clear();
				this.cb_gpd313.Visible = true;
				this.cb_gpd313.Items.Add("10 MHz");
				this.cb_gpd313.Items.Add(" 2 MHz");
				this.cb_gpd313.Items.Add("50 MHz");
				this.cb_gpd313.SelectedIndex = 0;
			}
			if (this.cb_gpd13.SelectedIndex == 2)
			{
				this.cb_gpd213.Items.Clear();
				this.cb_gpd213.Items.Add("open-drain");
				this.cb_gpd213.Items.Add("push-pull");
				this.cb_gpd213.SelectedIndex = 0;
				this.cb_gpd213.Visible = true;
				this.cb_gpd313.Items.Clear();
				this.cb_gpd313.Visible = true;
				this.cb_gpd313.Items.Add("10 MHz");
				this.cb_gpd313.Items.Add(" 2 MHz");
				this.cb_gpd313.Items.Add("50 MHz");
				this.cb_gpd313.SelectedIndex = 0;
			}
			if (this.cb_gpd13.SelectedIndex == 3)
			{
				this.cb_gpd213.Visible = false;
				this.cb_gpd313.Visible = false;
			}
		}

		/// <summary>
		/// Drives cb_gpd214 and cb_gpd314 for pin 14. Its four branches match pin 0's line for
		/// line, apart from the control names.
		/// </summary>
		private void cb_gpd14_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cb_gpd14.SelectedIndex == 0)
			{
				this.cb_gpd214.Items.Clear();
				this.cb_gpd214.Items.Add("floating");
				this.cb_gpd214.Items.Add("pull up");
				this.cb_gpd214.Items.Add("pull down");
				this.cb_gpd214.SelectedIndex = 0;
				this.cb_gpd214.Visible = true;
				this.cb_gpd314.Visible = false;
			}
			if (this.cb_gpd14.SelectedIndex == 1)
			{
				this.cb_gpd214.Items.Clear();
				this.cb_gpd214.Items.Add("open-drain");
				this.cb_gpd214.Items.Add("push-pull");
				this.cb_gpd214.SelectedIndex = 0;
				this.cb_gpd214.Visible = true;
				this.cb_gpd314.Items.Clear();
				this.cb_gpd314.Visible = true;
				this.cb_gpd314.Items.Add("10 MHz");
				this.cb_gpd314.Items.Add(" 2 MHz");
				this.cb_gpd314.Items.Add("50 MHz");
				this.cb_gpd314.SelectedIndex = 0;
			}
			if (this.cb_gpd14.SelectedIndex == 2)
			{
				this.cb_gpd214.Items.Clear();
				this.cb_gpd214.Items.Add("open-drain");
				this.cb_gpd214.Items.Add("push-pull");
				this.cb_gpd214.SelectedIndex = 0;
				this.cb_gpd214.Visible = true;
				this.cb_gpd314.Items.Clear();
				this.cb_gpd314.Visible = true;
				this.cb_gpd314.Items.Add("10 MHz");
				this.cb_gpd314.Items.Add(" 2 MHz");
				this.cb_gpd314.Items.Add("50 MHz");
				this.cb_gpd314.SelectedIndex = 0;
			}
			if (this.cb_gpd14.SelectedIndex == 3)
			{
				// Index 3 leaves the drive and speed items in place while hidden, so their
				// SelectedIndex may still read 0.
				this.cb_gpd214.Visible = false;
				this.cb_gpd314.Visible = false;
			}
		}

		/// <summary>
		/// Drives cb_gpd215 and cb_gpd315 for pin 15, the last of the sixteen pins. The same rules
		/// hold here: clear before adding, select entry 0 only after adding, and hide without
		/// clearing.
		/// </summary>
		private void cb_gpd15_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cb_gpd15.SelectedIndex == 0)
			{
				this.cb_gpd215.Items.Clear();
				this.cb_gpd215.Items.Add("floating");
				this.cb_gpd215.Items.Add("pull up");
				this.cb_gpd215.Items.Add("pull down");
				this.cb_gpd215.SelectedIndex = 0;
				this.cb_gpd215.Visible = true;
				this.cb_gpd315.Visible = false;
			}
			if (this.cb_gpd15.SelectedIndex == 1)
			{
				this.cb_gpd215.Items.Clear();
				this.cb_gpd215.Items.Add("open-drain");
				this.cb_gpd215.Items.Add("push-pull");
				this.cb_gpd215.SelectedIndex = 0;
				this.cb_gpd215.Visible = true;
				this.cb_gpd315.Items.Clear();
				this.cb_gpd315.Visible = true;
				this.cb_gpd315.Items.Add("10 MHz");
				this.cb_gpd315.Items.Add(" 2 MHz");
				this.cb_gpd315.Items.Add("50 MHz");
				this.cb_gpd315.SelectedIndex = 0;
			}
			if (this.cb_gpd15.SelectedIndex == 2)
			{
				this.cb_gpd215.Items.Clear();
				this.cb_gpd215.Items.Add("open-drain");
				this.cb_gpd215.Items.Add("push-pull");
				this.cb_gpd215.SelectedIndex = 0;
				this.cb_gpd215.Visible = true;
				this.cb_gpd315.Items.Clear();
				this.cb_gpd315.Visible = true;
				this.cb_gpd315.Items.Add("10 MHz");
				this.cb_gpd315.Items.Add(" 2 MHz");
				this.cb_gpd315.Items.Add("50 MHz");
				this.cb_gpd315.SelectedIndex = 0;
			}
			// Index 3 for pin 15 hides both option boxes.
			if (this.cb_gpd15.SelectedIndex == 3)
			{
				this.cb_gpd215.Visible = false;
				this.cb_gpd315.Visible = false;
			}
		}
	}
}
