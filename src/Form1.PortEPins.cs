/*
 * Keeps a grid of pin combo boxes consistent. Each row has a mode box and two dependent boxes
 * whose lists are rebuilt whenever the mode changes. Mode index 0 offers three input pull choices
 * and hides the speed box. Index 1 or 2 offers open-drain or push-pull plus three speed choices,
 * and index 3 hides both dependent boxes. Every rebuilt list starts on its first entry, so a mode
 * change always drops the earlier pull, type or speed choice. A separate click handler puts a set
 * of rows back to index 0 and shows their configuration boxes again. The combo boxes themselves
 * hold all the state.
 */
using System;
using System.Windows.Forms;

namespace Wiz_ARM
{
	public partial class Form1 : Form
	{
		#region GPIOD reset
		/// <summary>
		/// Resets thirty-two boxes to their first entry in two groups: the direction boxes cb_gpd0
		/// to cb_gpd15, then the configuration boxes cb_gpd20 to cb_gpd215. Each chained assignment
		/// gives all four controls on its line the value 0. The configuration boxes keep the items
		/// they already hold, so each needs at least one item, since setting index 0 on an empty
		/// list throws ArgumentOutOfRangeException.
		/// </summary>
		private void but_res_pd_Click(object sender, EventArgs e)
		{
			// set port dir to default value
			cb_gpd0.SelectedIndex = cb_gpd1.SelectedIndex = cb_gpd2.SelectedIndex = cb_gpd3.SelectedIndex = 0;
			cb_gpd4.SelectedIndex = cb_gpd5.SelectedIndex = cb_gpd6.SelectedIndex = cb_gpd7.SelectedIndex = 0;
			cb_gpd8.SelectedIndex = cb_gpd9.SelectedIndex = cb_gpd10.SelectedIndex = cb_gpd11.SelectedIndex = 0;
			cb_gpd12.SelectedIndex = cb_gpd13.SelectedIndex = cb_gpd14.SelectedIndex = cb_gpd15.SelectedIndex = 0;

			// set port config to default value
			cb_gpd20.SelectedIndex = cb_gpd21.SelectedIndex = cb_gpd22.SelectedIndex = cb_gpd23.SelectedIndex = 0;
			cb_gpd24.SelectedIndex = cb_gpd25.SelectedIndex = cb_gpd26.SelectedIndex = cb_gpd27.SelectedIndex = 0;
			cb_gpd28.SelectedIndex = cb_gpd29.SelectedIndex = cb_gpd210.SelectedIndex = cb_gpd211.SelectedIndex = 0;
			cb_gpd212.SelectedIndex = cb_gpd213.SelectedIndex = cb_gpd214.SelectedIndex = cb_gpd215.SelectedIndex = 0;
			// Visibility is restored only for the sixteen configuration boxes; the direction boxes
			// keep whatever visibility they had.
			cb_gpd20.Visible = cb_gpd21.Visible = cb_gpd22.Visible = cb_gpd23.Visible = true;
			cb_gpd24.Visible = cb_gpd25.Visible = cb_gpd26.Visible = cb_gpd27.Visible = true;
			cb_gpd28.Visible = cb_gpd29.Visible = cb_gpd210.Visible = cb_gpd211.Visible = true;
			cb_gpd212.Visible = cb_gpd213.Visible = cb_gpd214.Visible = cb_gpd215.Visible = true;
		}
		#endregion

		#region I/O port configuration
		/// <summary>
		/// Rebuilds the pin-0 row from cb_gpe0's mode index: cb_gpe20 gets the pull or output-type
		/// list and cb_gpe30 the speed list. The four ifs test one value, so at most one branch
		/// runs; an index of -1, as when nothing is selected, matches none and leaves both boxes as
		/// they were.
		/// </summary>
		private void cb_gpe0_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cb_gpe0.SelectedIndex == 0)
			{
				// Clearing before adding keeps the list from growing on repeated changes: choosing
				// index 0 twice still leaves exactly three items.
				cb_gpe20.Items.Clear();
				cb_gpe20.Items.Add("floating");
				cb_gpe20.Items.Add("pull up");
				cb_gpe20.Items.Add("pull down");
				// Selecting index 0 has to follow the Adds, because on an empty list it would be
				// out of range; here it picks floating.
				cb_gpe20.SelectedIndex = 0;
				cb_gpe20.Visible = true;
				// An input row has no speed, so only the speed box is hidden; its old items stay
				// inside it until an output mode rebuilds them.
				cb_gpe30.Visible = false;
			}
			// Index 1 and index 2 run identical code, so the two output modes differ only in the
			// mode box, not in what the dependent boxes offer.
			if (cb_gpe0.SelectedIndex == 1)
			{
				cb_gpe20.Items.Clear();
				cb_gpe20.Items.Add("open-drain");
				cb_gpe20.Items.Add("push-pull");
				cb_gpe20.SelectedIndex = 0;
				cb_gpe20.Visible = true;

				// The speed box is shown before it is filled; nothing reads its selection in
				// between, so this order gives the same result as filling first.
				cb_gpe30.Items.Clear();
				cb_gpe30.Visible = true;
				cb_gpe30.Items.Add("10 MHz");
				// The list order is 10, 2, 50 MHz, so index 0 means 10 MHz and index 1 means 2
				// MHz; the leading space makes this entry six characters long, like the other two.
				cb_gpe30.Items.Add(" 2 MHz");
				cb_gpe30.Items.Add("50 MHz");
				cb_gpe30.SelectedIndex = 0;
			}
			if (cb_gpe0.SelectedIndex == 2)
			{
				cb_gpe20.Items.Clear();
				cb_gpe20.Items.Add("open-drain");
				cb_gpe20.Items.Add("push-pull");
				cb_gpe20.SelectedIndex = 0;
				cb_gpe20.Visible = true;

				cb_gpe30.Items.Clear();
				cb_gpe30.Visible = true;
				cb_gpe30.Items.Add("10 MHz");
				cb_gpe30.Items.Add(" 2 MHz");
				cb_gpe30.Items.Add("50 MHz");
				cb_gpe30.SelectedIndex = 0;
			}
			// Index 3 hides both dependent boxes without clearing them; their old lists remain
			// inside the hidden controls, and any later mode rebuilds a box before showing it.
			if (cb_gpe0.SelectedIndex == 3)
			{
				cb_gpe20.Visible = false;
				cb_gpe30.Visible = false;
			}
		}

		/// <summary>
		/// Applies the pin-0 mapping to cb_gpe1, with cb_gpe21 for pull or output type and cb_gpe31
		/// for speed; each handler names only its own three controls, so editing one row's handler
		/// leaves every other row alone.
		/// </summary>
		private void cb_gpe1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cb_gpe1.SelectedIndex == 0)
			{
				cb_gpe21.Items.Clear();
				cb_gpe21.Items.Add("floating");
				cb_gpe21.Items.Add("pull up");
				cb_gpe21.Items.Add("pull down");
				cb_gpe21.SelectedIndex = 0;
				cb_gpe21.Visible = true;
				cb_gpe31.Visible = false;
			}
			// Example: picking index 2 after index 0 replaces the three pull entries in cb_gpe21
			// with two type entries, selects open-drain, and shows cb_gpe31 on 10 MHz.
			if (cb_gpe1.SelectedIndex == 1)
			{
				cb_gpe21.Items.Clear();
				cb_gpe21.Items.Add("open-drain");
				cb_gpe21.Items.Add("push-pull");
				cb_gpe21.SelectedIndex = 0;
				cb_gpe21.Visible = true;

				cb_gpe31.Items.Clear();
				cb_gpe31.Visible = true;
				cb_gpe31.Items.Add("10 MHz");
				cb_gpe31.Items.Add(" 2 MHz");
				cb_gpe31.Items.Add("50 MHz");
				cb_gpe31.SelectedIndex = 0;
			}
			if (cb_gpe1.SelectedIndex == 2)
			{
				cb_gpe21.Items.Clear();
				cb_gpe21.Items.Add("open-drain");
				cb_gpe21.Items.Add("push-pull");
				cb_gpe21.SelectedIndex = 0;
				cb_gpe21.Visible = true;

				cb_gpe31.Items.Clear();
				cb_gpe31.Visible = true;
				cb_gpe31.Items.Add("10 MHz");
				cb_gpe31.Items.Add(" 2 MHz");
				cb_gpe31.Items.Add("50 MHz");
				cb_gpe31.SelectedIndex = 0;
			}
			if (cb_gpe1.SelectedIndex == 3)
			{
				cb_gpe21.Visible = false;
				cb_gpe31.Visible = false;
			}
		}

		/// <summary>
		/// Same four-way mapping for pin 2: cb_gpe2 decides what cb_gpe22 and cb_gpe32 offer and
		/// whether they are shown.
		/// </summary>
		private void cb_gpe2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cb_gpe2.SelectedIndex == 0)
			{
				cb_gpe22.Items.Clear();
				cb_gpe22.Items.Add("floating");
				cb_gpe22.Items.Add("pull up");
				cb_gpe22.Items.Add("pull down");
				cb_gpe22.SelectedIndex = 0;
				cb_gpe22.Visible = true;
				cb_gpe32.Visible = false;
			}
			if (cb_gpe2.SelectedIndex == 1)
			{
				cb_gpe22.Items.Clear();
				cb_gpe22.Items.Add("open-drain");
				cb_gpe22.Items.Add("push-pull");
				cb_gpe22.SelectedIndex = 0;
				cb_gpe22.Visible = true;

				cb_gpe32.Items.Clear();
				cb_gpe32.Visible = true;
				cb_gpe32.Items.Add("10 MHz");
				cb_gpe32.Items.Add(" 2 MHz");
				cb_gpe32.Items.Add("50 MHz");
				cb_gpe32.SelectedIndex = 0;
			}
			if (cb_gpe2.SelectedIndex == 2)
			{
				cb_gpe22.Items.Clear();
				cb_gpe22.Items.Add("open-drain");
				cb_gpe22.Items.Add("push-pull");
				cb_gpe22.SelectedIndex = 0;
				cb_gpe22.Visible = true;

				cb_gpe32.Items.Clear();
				cb_gpe32.Visible = true;
				cb_gpe32.Items.Add("10 MHz");
				cb_gpe32.Items.Add(" 2 MHz");
				cb_gpe32.Items.Add("50 MHz");
				cb_gpe32.SelectedIndex = 0;
			}
			// Index 3 is the highest value tested; a longer mode list would give any further index
			// no branch, leaving both boxes unchanged.
			if (cb_gpe2.SelectedIndex == 3)
			{
				cb_gpe22.Visible = false;
				cb_gpe32.Visible = false;
			}
		}

		/// <summary>
		/// Pin-3 row: cb_gpe3 rebuilds cb_gpe23 and cb_gpe33 by the same rules as the other rows.
		/// </summary>
		private void cb_gpe3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cb_gpe3.SelectedIndex == 0)
			{
				cb_gpe23.Items.Clear();
				cb_gpe23.Items.Add("floating");
				cb_gpe23.Items.Add("pull up");
				cb_gpe23.Items.Add("pull down");
				cb_gpe23.SelectedIndex = 0;
				cb_gpe23.Visible = true;
				// Showing cb_gpe23 and hiding cb_gpe33 leaves an input row with exactly one
				// visible dependent box.
				cb_gpe33.Visible = false;
			}
			if (cb_gpe3.SelectedIndex == 1)
			{
				cb_gpe23.Items.Clear();
				cb_gpe23.Items.Add("open-drain");
				cb_gpe23.Items.Add("push-pull");
				cb_gpe23.SelectedIndex = 0;
				cb_gpe23.Visible = true;

				cb_gpe33.Items.Clear();
				cb_gpe33.Visible = true;
				cb_gpe33.Items.Add("10 MHz");
				cb_gpe33.Items.Add(" 2 MHz");
				cb_gpe33.Items.Add("50 MHz");
				cb_gpe33.SelectedIndex = 0;
			}
			if (cb_gpe3.SelectedIndex == 2)
			{
				cb_gpe23.Items.Clear();
				cb_gpe23.Items.Add("open-drain");
				cb_gpe23.Items.Add("push-pull");
				cb_gpe23.SelectedIndex = 0;
				cb_gpe23.Visible = true;

				cb_gpe33.Items.Clear();
				cb_gpe33.Visible = true;
				cb_gpe33.Items.Add("10 MHz");
				cb_gpe33.Items.Add(" 2 MHz");
				cb_gpe33.Items.Add("50 MHz");
				cb_gpe33.SelectedIndex = 0;
			}
			if (cb_gpe3.SelectedIndex == 3)
			{
				cb_gpe23.Visible = false;
				cb_gpe33.Visible = false;
			}
		}

		/// <summary>
		/// Pin-4 row: cb_gpe4 drives cb_gpe24 for pull or output type and cb_gpe34 for speed.
		/// </summary>
		private void cb_gpe4_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cb_gpe4.SelectedIndex == 0)
			{
				cb_gpe24.Items.Clear();
				cb_gpe24.Items.Add("floating");
				cb_gpe24.Items.Add("pull up");
				cb_gpe24.Items.Add("pull down");
				cb_gpe24.SelectedIndex = 0;
				cb_gpe24.Visible = true;
				cb_gpe34.Visible = false;
			}
			// Visible is set to true in this branch too, because an earlier index 3 may have
			// hidden cb_gpe24 and rebuilding its items alone would not show it.
			if (cb_gpe4.SelectedIndex == 1)
			{
				cb_gpe24.Items.Clear();
				cb_gpe24.Items.Add("open-drain");
				cb_gpe24.Items.Add("push-pull");
				cb_gpe24.SelectedIndex = 0;
				cb_gpe24.Visible = true;

				cb_gpe34.Items.Clear();
				cb_gpe34.Visible = true;
				cb_gpe34.Items.Add("10 MHz");
				cb_gpe34.Items.Add(" 2 MHz");
				cb_gpe34.Items.Add("50 MHz");
				cb_gpe34.SelectedIndex = 0;
			}
			if (cb_gpe4.SelectedIndex == 2)
			{
				cb_gpe24.Items.Clear();
				cb_gpe24.Items.Add("open-drain");
				cb_gpe24.Items.Add("push-pull");
				cb_gpe24.SelectedIndex = 0;
				cb_gpe24.Visible = true;

				cb_gpe34.Items.Clear();
				cb_gpe34.Visible = true;
				cb_gpe34.Items.Add("10 MHz");
				cb_gpe34.Items.Add(" 2 MHz");
				cb_gpe34.Items.Add("50 MHz");
				cb_gpe34.SelectedIndex = 0;
			}
			if (cb_gpe4.SelectedIndex == 3)
			{
				cb_gpe24.Visible = false;
				cb_gpe34.Visible = false;
			}
		}

		/// <summary>
		/// Pin-5 row: cb_gpe5 rebuilds cb_gpe25 and cb_gpe35; any change to the option texts has to
		/// be repeated in every row's handler to keep the rows alike.
		/// </summary>
		private void cb_gpe5_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cb_gpe5.SelectedIndex == 0)
			{
				cb_gpe25.Items.Clear();
				cb_gpe25.Items.Add("floating");
				cb_gpe25.Items.Add("pull up");
				cb_gpe25.Items.Add("pull down");
				cb_gpe25.SelectedIndex = 0;
				cb_gpe25.Visible = true;
				// After this line the row shows cb_gpe25 on floating and no speed box, whatever it
				// showed before.
				cb_gpe35.Visible = false;
			}
			if (cb_gpe5.SelectedIndex == 1)
			{
				cb_gpe25.Items.Clear();
				cb_gpe25.Items.Add("open-drain");
				cb_gpe25.Items.Add("push-pull");
				cb_gpe25.SelectedIndex = 0;
				cb_gpe25.Visible = true;

				cb_gpe35.Items.Clear();
				cb_gpe35.Visible = true;
				cb_gpe35.Items.Add("10 MHz");
				cb_gpe35.Items.Add(" 2 MHz");
				cb_gpe35.Items.Add("50 MHz");
				cb_gpe35.SelectedIndex = 0;
			}
			if (cb_gpe5.SelectedIndex == 2)
			{
				cb_gpe25.Items.Clear();
				cb_gpe25.Items.Add("open-drain");
				cb_gpe25.Items.Add("push-pull");
				cb_gpe25.SelectedIndex = 0;
				cb_gpe25.Visible = true;

				cb_gpe35.Items.Clear();
				cb_gpe35.Visible = true;
				cb_gpe35.Items.Add("10 MHz");
				cb_gpe35.Items.Add(" 2 MHz");
				cb_gpe35.Items.Add("50 MHz");
				cb_gpe35.SelectedIndex = 0;
			}
			if (cb_gpe5.SelectedIndex == 3)
			{
				cb_gpe25.Visible = false;
				cb_gpe35.Visible = false;
			}
		}

		/// <summary>
		/// Pin-6 row: cb_gpe6 drives cb_gpe26 and cb_gpe36 with the same four cases.
		/// </summary>
		private void cb_gpe6_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cb_gpe6.SelectedIndex == 0)
			{
				cb_gpe26.Items.Clear();
				cb_gpe26.Items.Add("floating");
				cb_gpe26.Items.Add("pull up");
				cb_gpe26.Items.Add("pull down");
				cb_gpe26.SelectedIndex = 0;
				cb_gpe26.Visible = true;
				cb_gpe36.Visible = false;
			}
			if (cb_gpe6.SelectedIndex == 1)
			{
				cb_gpe26.Items.Clear();
				cb_gpe26.Items.Add("open-drain");
				cb_gpe26.Items.Add("push-pull");
				cb_gpe26.SelectedIndex = 0;
				cb_gpe26.Visible = true;

				// Clearing first drops the three speed entries left from an earlier output choice,
				// so the box holds three items, not six.
				cb_gpe36.Items.Clear();
				cb_gpe36.Visible = true;
				cb_gpe36.Items.Add("10 MHz");
				cb_gpe36.Items.Add(" 2 MHz");
				cb_gpe36.Items.Add("50 MHz");
				cb_gpe36.SelectedIndex = 0;
			}
			if (cb_gpe6.SelectedIndex == 2)
			{
				cb_gpe26.Items.Clear();
				cb_gpe26.Items.Add("open-drain");
				cb_gpe26.Items.Add("push-pull");
				cb_gpe26.SelectedIndex = 0;
				cb_gpe26.Visible = true;

				cb_gpe36.Items.Clear();
				cb_gpe36.Visible = true;
				cb_gpe36.Items.Add("10 MHz");
				cb_gpe36.Items.Add(" 2 MHz");
				cb_gpe36.Items.Add("50 MHz");
				cb_gpe36.SelectedIndex = 0;
			}
			if (cb_gpe6.SelectedIndex == 3)
			{
				cb_gpe26.Visible = false;
				cb_gpe36.Visible = false;
			}
		}

		/// <summary>
		/// Pin-7 row: cb_gpe7 rebuilds cb_gpe27 for pull or output type and cb_gpe37 for speed.
		/// </summary>
		private void cb_gpe7_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cb_gpe7.SelectedIndex == 0)
			{
				cb_gpe27.Items.Clear();
				cb_gpe27.Items.Add("floating");
				cb_gpe27.Items.Add("pull up");
				cb_gpe27.Items.Add("pull down");
				cb_gpe27.SelectedIndex = 0;
				cb_gpe27.Visible = true;
				cb_gpe37.Visible = false;
			}
			if (cb_gpe7.SelectedIndex == 1)
			{
				cb_gpe27.Items.Clear();
				cb_gpe27.Items.Add("open-drain");
				cb_gpe27.Items.Add("push-pull");
				cb_gpe27.SelectedIndex = 0;
				cb_gpe27.Visible = true;

				cb_gpe37.Items.Clear();
				cb_gpe37.Visible = true;
				cb_gpe37.Items.Add("10 MHz");
				cb_gpe37.Items.Add(" 2 MHz");
				cb_gpe37.Items.Add("50 MHz");
				cb_gpe37.SelectedIndex = 0;
			}
			if (cb_gpe7.SelectedIndex == 2)
			{
				cb_gpe27.Items.Clear();
				cb_gpe27.Items.Add("open-drain");
				cb_gpe27.Items.Add("push-pull");
				cb_gpe27.SelectedIndex = 0;
				cb_gpe27.Visible = true;

				cb_gpe37.Items.Clear();
				cb_gpe37.Visible = true;
				cb_gpe37.Items.Add("10 MHz");
				cb_gpe37.Items.Add(" 2 MHz");
				cb_gpe37.Items.Add("50 MHz");
				cb_gpe37.SelectedIndex = 0;
			}
			if (cb_gpe7.SelectedIndex == 3)
			{
				cb_gpe27.Visible = false;
				cb_gpe37.Visible = false;
			}
		}

		/// <summary>
		/// Pin-8 row: cb_gpe8 drives cb_gpe28 and cb_gpe38.
		/// </summary>
		private void cb_gpe8_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cb_gpe8.SelectedIndex == 0)
			{
				cb_gpe28.Items.Clear();
				cb_gpe28.Items.Add("floating");
				cb_gpe28.Items.Add("pull up");
				cb_gpe28.Items.Add("pull down");
				cb_gpe28.SelectedIndex = 0;
				cb_gpe28.Visible = true;
				cb_gpe38.Visible = false;
			}
			if (cb_gpe8.SelectedIndex == 1)
			{
				cb_gpe28.Items.Clear();
				cb_gpe28.Items.Add("open-drain");
				cb_gpe28.Items.Add("push-pull");
				cb_gpe28.SelectedIndex = 0;
				cb_gpe28.Visible = true;

				cb_gpe38.Items.Clear();
				// The speed box must be made visible here, since input mode and index 3 both leave
				// it hidden.
				cb_gpe38.Visible = true;
				cb_gpe38.Items.Add("10 MHz");
				cb_gpe38.Items.Add(" 2 MHz");
				cb_gpe38.Items.Add("50 MHz");
				cb_gpe38.SelectedIndex = 0;
			}
			if (cb_gpe8.SelectedIndex == 2)
			{
				cb_gpe28.Items.Clear();
				cb_gpe28.Items.Add("open-drain");
				cb_gpe28.Items.Add("push-pull");
				cb_gpe28.SelectedIndex = 0;
				cb_gpe28.Visible = true;

				cb_gpe38.Items.Clear();
				cb_gpe38.Visible = true;
				cb_gpe38.Items.Add("10 MHz");
				cb_gpe38.Items.Add(" 2 MHz");
				cb_gpe38.Items.Add("50 MHz");
				cb_gpe38.SelectedIndex = 0;
			}
			if (cb_gpe8.SelectedIndex == 3)
			{
				cb_gpe28.Visible = false;
				cb_gpe38.Visible = false;
			}
		}

		/// <summary>
		/// Pin-9 row: cb_gpe9 rebuilds cb_gpe29 and cb_gpe39 by the shared rules.
		/// </summary>
		private void cb_gpe9_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cb_gpe9.SelectedIndex == 0)
			{
				cb_gpe29.Items.Clear();
				cb_gpe29.Items.Add("floating");
				cb_gpe29.Items.Add("pull up");
				cb_gpe29.Items.Add("pull down");
				cb_gpe29.SelectedIndex = 0;
				cb_gpe29.Visible = true;
				cb_gpe39.Visible = false;
			}
			if (cb_gpe9.SelectedIndex == 1)
			{
				cb_gpe29.Items.Clear();
				cb_gpe29.Items.Add("open-drain");
				cb_gpe29.Items.Add("push-pull");
				cb_gpe29.SelectedIndex = 0;
				cb_gpe29.Visible = true;

				cb_gpe39.Items.Clear();
				cb_gpe39.Visible = true;
				cb_gpe39.Items.Add("10 MHz");
				cb_gpe39.Items.Add(" 2 MHz");
				cb_gpe39.Items.Add("50 MHz");
				cb_gpe39.SelectedIndex = 0;
			}
			if (cb_gpe9.SelectedIndex == 2)
			{
				cb_gpe29.Items.Clear();
				cb_gpe29.Items.Add("open-drain");
				cb_gpe29.Items.Add("push-pull");
				cb_gpe29.SelectedIndex = 0;
				cb_gpe29.Visible = true;

				cb_gpe39.Items.Clear();
				cb_gpe39.Visible = true;
				cb_gpe39.Items.Add("10 MHz");
				cb_gpe39.Items.Add(" 2 MHz");
				cb_gpe39.Items.Add("50 MHz");
				cb_gpe39.SelectedIndex = 0;
			}
			if (cb_gpe9.SelectedIndex == 3)
			{
				cb_gpe29.Visible = false;
				cb_gpe39.Visible = false;
			}
		}

		/// <summary>
		/// From pin 10 on, a dependent box's name is the column digit followed by the whole pin
		/// number, so pin 10 uses cb_gpe210 and cb_gpe310.
		/// </summary>
		private void cb_gpe10_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cb_gpe10.SelectedIndex == 0)
			{
				cb_gpe210.Items.Clear();
				cb_gpe210.Items.Add("floating");
				cb_gpe210.Items.Add("pull up");
				cb_gpe210.Items.Add("pull down");
				cb_gpe210.SelectedIndex = 0;
				cb_gpe210.Visible = true;
				cb_gpe310.Visible = false;
			}
			if (cb_gpe10.SelectedIndex == 1)
			{
				cb_gpe210.Items.Clear();
				cb_gpe210.Items.Add("open-drain");
				cb_gpe210.Items.Add("push-pull");
				cb_gpe210.SelectedIndex = 0;
				cb_gpe210.Visible = true;

				cb_gpe310.Items.Clear();
				cb_gpe310.Visible = true;
				cb_gpe310.Items.Add("10 MHz");
				cb_gpe310.Items.Add(" 2 MHz");
				cb_gpe310.Items.Add("50 MHz");
				cb_gpe310.SelectedIndex = 0;
			}
			if (cb_gpe10.SelectedIndex == 2)
			{
				cb_gpe210.Items.Clear();
				cb_gpe210.Items.Add("open-drain");
				cb_gpe210.Items.Add("push-pull");
				cb_gpe210.SelectedIndex = 0;
				cb_gpe210.Visible = true;

				cb_gpe310.Items.Clear();
				cb_gpe310.Visible = true;
				cb_gpe310.Items.Add("10 MHz");
				cb_gpe310.Items.Add(" 2 MHz");
				cb_gpe310.Items.Add("50 MHz");
				cb_gpe310.SelectedIndex = 0;
			}
			if (cb_gpe10.SelectedIndex == 3)
			{
				cb_gpe210.Visible = false;
				cb_gpe310.Visible = false;
			}
		}

		/// <summary>
		/// Pin-11 row: cb_gpe11 drives cb_gpe211 and cb_gpe311.
		/// </summary>
		private void cb_gpe11_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cb_gpe11.SelectedIndex == 0)
			{
				cb_gpe211.Items.Clear();
				cb_gpe211.Items.Add("floating");
				cb_gpe211.Items.Add("pull up");
				cb_gpe211.Items.Add("pull down");
				// Picking index 0 right after the Adds leaves floating as the default pull for
				// this pin.
				cb_gpe211.SelectedIndex = 0;
				cb_gpe211.Visible = true;
				cb_gpe311.Visible = false;
			}
			if (cb_gpe11.SelectedIndex == 1)
			{
				cb_gpe211.Items.Clear();
				cb_gpe211.Items.Add("open-drain");
				cb_gpe211.Items.Add("push-pull");
				cb_gpe211.SelectedIndex = 0;
				cb_gpe211.Visible = true;

				cb_gpe311.Items.Clear();
				cb_gpe311.Visible = true;
				cb_gpe311.Items.Add("10 MHz");
				cb_gpe311.Items.Add(" 2 MHz");
				cb_gpe311.Items.Add("50 MHz");
				cb_gpe311.SelectedIndex = 0;
			}
			if (cb_gpe11.SelectedIndex == 2)
			{
				cb_gpe211.Items.Clear();
				cb_gpe211.Items.Add("open-drain");
				cb_gpe211.Items.Add("push-pull");
				cb_gpe211.SelectedIndex = 0;
				cb_gpe211.Visible = true;

				cb_gpe311.Items.Clear();
				cb_gpe311.Visible = true;
				cb_gpe311.Items.Add("10 MHz");
				cb_gpe311.Items.Add(" 2 MHz");
				cb_gpe311.Items.Add("50 MHz");
				cb_gpe311.SelectedIndex = 0;
			}
			if (cb_gpe11.SelectedIndex == 3)
			{
				cb_gpe211.Visible = false;
				cb_gpe311.Visible = false;
			}
		}

		/// <summary>
		/// Pin-12 row: cb_gpe12 rebuilds cb_gpe212 and cb_gpe312.
		/// </summary>
		private void cb_gpe12_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cb_gpe12.SelectedIndex == 0)
			{
				cb_gpe212.Items.Clear();
				cb_gpe212.Items.Add("floating");
				cb_gpe212.Items.Add("pull up");
				cb_gpe212.Items.Add("pull down");
				cb_gpe212.SelectedIndex = 0;
				cb_gpe212.Visible = true;
				cb_gpe312.Visible = false;
			}
			if (cb_gpe12.SelectedIndex == 1)
			{
				cb_gpe212.Items.Clear();
				cb_gpe212.Items.Add("open-drain");
				cb_gpe212.Items.Add("push-pull");
				cb_gpe212.SelectedIndex = 0;
				cb_gpe212.Visible = true;

				cb_gpe312.Items.Clear();
				cb_gpe312.Visible = true;
				cb_gpe312.Items.Add("10 MHz");
				cb_gpe312.Items.Add(" 2 MHz");
				cb_gpe312.Items.Add("50 MHz");
				cb_gpe312.SelectedIndex = 0;
			}
			if (cb_gpe12.SelectedIndex == 2)
			{
				cb_gpe212.Items.Clear();
				cb_gpe212.Items.Add("open-drain");
				cb_gpe212.Items.Add("push-pull");
				cb_gpe212.SelectedIndex = 0;
				cb_gpe212.Visible = true;

				cb_gpe312.Items.Clear();
				cb_gpe312.Visible = true;
				cb_gpe312.Items.Add("10 MHz");
				cb_gpe312.Items.Add(" 2 MHz");
				cb_gpe312.Items.Add("50 MHz");
				cb_gpe312.SelectedIndex = 0;
			}
			if (cb_gpe12.SelectedIndex == 3)
			{
				cb_gpe212.Visible = false;
				cb_gpe312.Visible = false;
			}
		}

		/// <summary>
		/// Pin-13 row: cb_gpe13 drives cb_gpe213 for pull or output type and cb_gpe313 for speed.
		/// </summary>
		private void cb_gpe13_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cb_gpe13.SelectedIndex == 0)
			{
				cb_gpe213.Items.Clear();
				cb_gpe213.Items.Add("floating");
				cb_gpe213.Items.Add("pull up");
				cb_gpe213.Items.Add("pull down");
				cb_gpe213.SelectedIndex = 0;
				cb_gpe213.Visible = true;
				cb_gpe313.Visible = false;
			}
			if (cb_gpe13.SelectedIndex == 1)
			{
				cb_gpe213.Items.Clear();
				cb_gpe213.Items.Add("open-drain");
				cb_gpe213.Items.Add("push-pull");
				cb_gpe213.SelectedIndex = 0;
				cb_gpe213.Visible = true;

				cb_gpe313.Items.Clear();
				cb_gpe313.Visible = true;
				cb_gpe313.Items.Add("10 MHz");
				cb_gpe313.Items.Add(" 2 MHz");
				cb_gpe313.Items.Add("50 MHz");
				cb_gpe313.SelectedIndex = 0;
			}
			if (cb_gpe13.SelectedIndex == 2)
			{
				cb_gpe213.Items.Clear();
				cb_gpe213.Items.Add("open-drain");
				cb_gpe213.Items.Add("push-pull");
				cb_gpe213.SelectedIndex = 0;
				cb_gpe213.Visible = true;

				cb_gpe313.Items.Clear();
				cb_gpe313.Visible = true;
				cb_gpe313.Items.Add("10 MHz");
				cb_gpe313.Items.Add(" 2 MHz");
				cb_gpe313.Items.Add("50 MHz");
				cb_gpe313.SelectedIndex = 0;
			}
			// Both boxes keep their items while hidden; choosing an input or output mode later
			// clears and refills them before showing them.
			if (cb_gpe13.SelectedIndex == 3)
			{
				cb_gpe213.Visible = false;
				cb_gpe313.Visible = false;
			}
		}

		/// <summary>
		/// Pin-14 row: cb_gpe14 rebuilds cb_gpe214 and cb_gpe314 with the same mapping as every
		/// other row here.
		/// </summary>
		private void cb_gpe14_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cb_gpe14.SelectedIndex == 0)
			{
				cb_gpe214.Items.Clear();
				cb_gpe214.Items.Add("floating");
				cb_gpe214.Items.Add("pull up");
				cb_gpe214.Items.Add("pull down");
				cb_gpe214.SelectedIndex = 0;
				cb_gpe214.Visible = true;
				cb_gpe314.Visible = false;
			}
			if (cb_gpe14.SelectedIndex == 1)
			{
				cb_gpe214.Items.Clear();
				cb_gpe214.Items.Add("open-drain");
				cb_gpe214.Items.Add("push-pull");
				cb_gpe214.SelectedIndex = 0;
				cb_gpe214.Visible = true;

				cb_gpe314.Items.Clear();
				cb_gpe314.Visible = true;
				cb_gpe314.Items.Add("10 MHz");
				cb_gpe314.Items.Add(" 2 MHz");
				cb_gpe314.Items.Add("50 MHz");
				cb_gpe314.SelectedIndex = 0;
			}
			// Same result as index 1: open-drain selected in cb_gpe214 and 10 MHz in cb_gpe314.
			if (cb_gpe14.SelectedIndex == 2)
			{
				cb_gpe214.Items.Clear();
				cb_gpe214.Items.Add("open-drain");
				cb_gpe214.Items.Add("push-pull");
				cb_gpe214.SelectedIndex = 0;
				cb_gpe214.Visible = true;

				cb_gpe314.Items.Clear();
				cb_gpe314.Visible = true;
				cb_gpe314.Items.Add("10 MHz");
				cb_gpe314.Items.Add(" 2 MHz");
				cb_gpe314.Items.Add("50 MHz");
				cb_gpe314.SelectedIndex = 0;
			}
			// Index 3 leaves the row with only its mode box visible.
			if (cb_gpe14.SelectedIndex == 3)
			{
				cb_gpe214.Visible = false;
				cb_gpe314.Visible = false;
			}
		}
		#endregion
	}
}
