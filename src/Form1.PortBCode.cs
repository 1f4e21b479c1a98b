/*
 * Builds, from the port B selections on the form, a block of C text that enables the port clock,
 * drives chosen pins high or low, and writes the two configuration registers. Out_string_GPIOB
 * reads three combo boxes for each pin N from 0 to 15: a main choice cb_gpbN, a second choice
 * cb_gpb2N and a third cb_gpb3N. It turns them into one hex digit per pin and, for pins whose main
 * choice is index 0, into bit masks for the set and reset lines. The result goes to
 * V.Out_str_GPIOB, which is cleared first, so a caller reads that field after the call. The
 * checkboxes for ports A, C, D and E only decide the leading newline and whether this block closes
 * the brace.
 */
using System.Windows.Forms;

namespace Wiz_ARM
{
    public partial class Form1 : Form
    {
        #region------------------------Выдаём строку с настройкой GPIOB--------
        /// <summary>
        /// Runs the whole conversion in one pass and takes no arguments. It returns nothing, so its
        /// only output is V.Out_str_GPIOB. Each pin goes through the same decision tree with its
        /// own control names, digit variable and bit weight. A change to the mapping therefore has
        /// to be repeated in all sixteen pin blocks, or pins with the same on-screen choices will
        /// produce different digits.
        /// </summary>
        private void Out_string_GPIOB()
        {
            // One hex digit per pin, strN for pin N. Each starts empty and is set by at most one
            // branch of its pin's block, because the main choice index selects a single group. The
            // digits are only joined into register literals at the very end, after all sixteen
            // blocks have run.
            string str0 = "";
            string str1 = "";
            string str2 = "";
            string str3 = "";
            string str4 = "";
            string str5 = "";
            string str6 = "";
            string str7 = "";
            string str8 = "";
            string str9 = "";
            string str10 = "";
            string str11 = "";
            string str12 = "";
            string str13 = "";
            string str14 = "";
            string str15 = "";

            // Text of the optional set and reset lines. Each is filled only when its mask is
            // non-zero, and is appended to out_GPIO straight away.
            string set_0 = "";
            string reset_0 = "";

            // Collects the full generated block for port B in order: optional newline, clock
            // enable, optional set line, optional reset line, CRH, then CRL. It is copied to the
            // shared output field at the end.
            string out_GPIO = "";


            // Bit masks for pins to be driven high (_set) and low (_rst). Pin N adds 2 to the
            // power N. Each pin takes at most one of the two branches, so the additions never
            // carry into another pin's bit, and each sum equals a bitwise OR of the chosen pins.
            // The largest possible value is 0xFFFF, when all sixteen pins take the same branch.
            int _set = 0;
            int _rst = 0;

            // Cleared before anything else. When port B is not ticked, the field is then left
            // empty rather than holding text from an earlier call.
            V.Out_str_GPIOB = "";

            // Everything below depends on port B being ticked. Otherwise no clock, mask or
            // register text is produced for this port and the masks stay at zero.
            if (chBox_B.Checked == true)
            {
                // When the port A block is also generated, an extra newline here plus the one that
                // opens the clock line leave a blank line between the two blocks.
                if (this.chBox_A.Checked == true)
                    out_GPIO += "\n";
                // The clock enable line comes first in the block, ahead of any pin writes. The
                // pasted code therefore turns the port's clock on before it touches the port's
                // registers.
                out_GPIO += "\nRCC->APB2ENR |= RCC_APB2ENR_IOPBEN;   // enable clock for GPIOB";



                #region-----------------------

                // Pin 0. Main choice index 0 is the only group that can add to the set or reset
                // masks. Its second choice picks digit 4 with no mask, or digit 8 with the pin's
                // bit added to _set (index 1) or to _rst (index 2). The third choice box is not
                // read in this group.
                if (cb_gpb0.SelectedIndex == 0)
                {
                    // Second choice index 0 leaves the pin out of both masks, so no set or reset
                    // write is produced for it.
                    if (cb_gpb20.SelectedIndex == 0) str0 = "4";
                    // Weight 1 is bit 0. Example: pins 0 and 5 both at second choice index 1 give
                    // _set = 1 + 32 = 33, which is printed later as 00000021.
                    if (cb_gpb20.SelectedIndex == 1)
                    {
                        str0 = "8";
                        _set++;
                    }
                    // This branch gives the same digit as the set case; only the mask differs. The
                    // configuration registers alone cannot tell these two cases apart, so the BRR
                    // line carries the difference.
                    if (cb_gpb20.SelectedIndex == 2)
                    {
                        str0 = "8";
                        _rst++;
                    }
                }
                // Main choice index 1. The second choice selects a row of three digits and the
                // third choice picks one within it. No mask changes in this group.
                if (cb_gpb0.SelectedIndex == 1)
                {
                    if (cb_gpb20.SelectedIndex == 0)
                    {
                        // Second choice index 0 gives 5, 6 or 7 for third choice 0, 1 or 2.
                        if (cb_gpb30.SelectedIndex == 0) str0 = "5";
                        if (cb_gpb30.SelectedIndex == 1) str0 = "6";
                        if (cb_gpb30.SelectedIndex == 2) str0 = "7";
                    }
                    // Second choice index 1 gives 1, 2 or 3, which is the row above minus 4.
                    if (cb_gpb20.SelectedIndex == 1)
                    {
                        if (cb_gpb30.SelectedIndex == 0) str0 = "1";
                        if (cb_gpb30.SelectedIndex == 1) str0 = "2";
                        if (cb_gpb30.SelectedIndex == 2) str0 = "3";
                    }
                }
                // Main choice index 2 mirrors index 1 with 8 added to each digit. Example: second
                // index 1 and third index 1 give 2 under main index 1, and give A (2 + 8) here.
                if (cb_gpb0.SelectedIndex == 2)
                {
                    if (cb_gpb20.SelectedIndex == 0)
                    {
                        // 5, 6 and 7 plus 8 become D, E and F.
                        if (cb_gpb30.SelectedIndex == 0) str0 = "D";
                        if (cb_gpb30.SelectedIndex == 1) str0 = "E";
                        if (cb_gpb30.SelectedIndex == 2) str0 = "F";
                    }
                    if (cb_gpb20.SelectedIndex == 1)
                    {
                        // 1, 2 and 3 plus 8 become 9, A and B.
                        if (cb_gpb30.SelectedIndex == 0) str0 = "9";
                        if (cb_gpb30.SelectedIndex == 1) str0 = "A";
                        if (cb_gpb30.SelectedIndex == 2) str0 = "B";
                    }
                }
                // Main choice index 3 writes digit 0 whatever the other two boxes hold; neither is
                // read in this case.
                if (cb_gpb0.SelectedIndex == 3)
                    str0 = "0";





                // Pin 1 repeats the pin 0 tree with its own three combo boxes, digit str1 and bit
                // weight 2.
                if (cb_gpb1.SelectedIndex == 0)
                {
                    if (cb_gpb21.SelectedIndex == 0) str1 = "4";
                    if (cb_gpb21.SelectedIndex == 1)
                    {
                        str1 = "8";
                        // Weight 2 is bit 1. With pin 0 also in the set branch, _set becomes 1 + 2
                        // = 3, printed as 00000003.
                        _set += 2;
                    }
                    if (cb_gpb21.SelectedIndex == 2)
                    {
                        str1 = "8";
                        _rst += 2;
                    }
                }
                if (cb_gpb1.SelectedIndex == 1)
                {
                    if (cb_gpb21.SelectedIndex == 0)
                    {
                        if (cb_gpb31.SelectedIndex == 0) str1 = "5";
                        if (cb_gpb31.SelectedIndex == 1) str1 = "6";
                        if (cb_gpb31.SelectedIndex == 2) str1 = "7";
                    }
                    if (cb_gpb21.SelectedIndex == 1)
                    {
                        if (cb_gpb31.SelectedIndex == 0) str1 = "1";
                        if (cb_gpb31.SelectedIndex == 1) str1 = "2";
                        if (cb_gpb31.SelectedIndex == 2) str1 = "3";
                    }
                }
                if (cb_gpb1.SelectedIndex == 2)
                {
                    if (cb_gpb21.SelectedIndex == 0)
                    {
                        if (cb_gpb31.SelectedIndex == 0) str1 = "D";
                        if (cb_gpb31.SelectedIndex == 1) str1 = "E";
                        if (cb_gpb31.SelectedIndex == 2) str1 = "F";
                    }
                    if (cb_gpb21.SelectedIndex == 1)
                    {
                        if (cb_gpb31.SelectedIndex == 0) str1 = "9";
                        if (cb_gpb31.SelectedIndex == 1) str1 = "A";
                        if (cb_gpb31.SelectedIndex == 2) str1 = "B";
                    }
                }
                if (cb_gpb1.SelectedIndex == 3)
                    str1 = "0";





                // Pin 2, bit weight 4 (bit 2), same tree as pin 0.
                if (cb_gpb2.SelectedIndex == 0)
                {
                    if (cb_gpb22.SelectedIndex == 0) str2 = "4";
                    if (cb_gpb22.SelectedIndex == 1)
                    {
                        str2 = "8";
                        // Weight 4 is bit 2. With pins 0 and 2 in the set branch, _set = 5.
                        _set += 4;
                    }
                    if (cb_gpb22.SelectedIndex == 2)
                    {
                        str2 = "8";
                        _rst += 4;
                    }
                }
                if (cb_gpb2.SelectedIndex == 1)
                {
                    if (cb_gpb22.SelectedIndex == 0)
                    {
                        if (cb_gpb32.SelectedIndex == 0) str2 = "5";
                        if (cb_gpb32.SelectedIndex == 1) str2 = "6";
                        if (cb_gpb32.SelectedIndex == 2) str2 = "7";
                    }
                    if (cb_gpb22.SelectedIndex == 1)
                    {
                        if (cb_gpb32.SelectedIndex == 0) str2 = "1";
                        if (cb_gpb32.SelectedIndex == 1) str2 = "2";
                        if (cb_gpb32.SelectedIndex == 2) str2 = "3";
                    }
                }
                if (cb_gpb2.SelectedIndex == 2)
                {
                    if (cb_gpb22.SelectedIndex == 0)
                    {
                        if (cb_gpb32.SelectedIndex == 0) str2 = "D";
                        if (cb_gpb32.SelectedIndex == 1) str2 = "E";
                        if (cb_gpb32.SelectedIndex == 2) str2 = "F";
                    }
                    if (cb_gpb22.SelectedIndex == 1)
                    {
                        if (cb_gpb32.SelectedIndex == 0) str2 = "9";
                        if (cb_gpb32.SelectedIndex == 1) str2 = "A";
                        if (cb_gpb32.SelectedIndex == 2) str2 = "B";
                    }
                }
                if (cb_gpb2.SelectedIndex == 3)
                    str2 = "0";




                // Pin 3, bit weight 8, same tree.
                if (cb_gpb3.SelectedIndex == 0)
                {
                    if (cb_gpb23.SelectedIndex == 0) str3 = "4";
                    if (cb_gpb23.SelectedIndex == 1)
                    {
                        str3 = "8";
                        // Pins 0 to 3 all in the set branch give _set = 1 + 2 + 4 + 8 = 15,
                        // printed as 0000000F, which fills the lowest hex digit of the mask.
                        _set += 8;
                    }
                    if (cb_gpb23.SelectedIndex == 2)
                    {
                        str3 = "8";
                        _rst += 8;
                    }
                }
                if (cb_gpb3.SelectedIndex == 1)
                {
                    if (cb_gpb23.SelectedIndex == 0)
                    {
                        if (cb_gpb33.SelectedIndex == 0) str3 = "5";
                        if (cb_gpb33.SelectedIndex == 1) str3 = "6";
                        if (cb_gpb33.SelectedIndex == 2) str3 = "7";
                    }
                    if (cb_gpb23.SelectedIndex == 1)
                    {
                        if (cb_gpb33.SelectedIndex == 0) str3 = "1";
                        if (cb_gpb33.SelectedIndex == 1) str3 = "2";
                        if (cb_gpb33.SelectedIndex == 2) str3 = "3";
                    }
                }
                if (cb_gpb3.SelectedIndex == 2)
                {
                    if (cb_gpb23.SelectedIndex == 0)
                    {
                        if (cb_gpb33.SelectedIndex == 0) str3 = "D";
                        if (cb_gpb33.SelectedIndex == 1) str3 = "E";
                        if (cb_gpb33.SelectedIndex == 2) str3 = "F";
                    }
                    if (cb_gpb23.SelectedIndex == 1)
                    {
                        if (cb_gpb33.SelectedIndex == 0) str3 = "9";
                        if (cb_gpb33.SelectedIndex == 1) str3 = "A";
                        if (cb_gpb33.SelectedIndex == 2) str3 = "B";
                    }
                }
                if (cb_gpb3.SelectedIndex == 3)
                    str3 = "0";



                // Pin 4, bit weight 16, the lowest bit of the second hex digit of the masks.
                if (cb_gpb4.SelectedIndex == 0)
                {
                    if (cb_gpb24.SelectedIndex == 0) str4 = "4";
                    if (cb_gpb24.SelectedIndex == 1)
                    {
                        str4 = "8";
                        // Pin 4 alone in the set branch gives _set = 16, printed as 00000010.
                        _set += 16;
                    }
                    if (cb_gpb24.SelectedIndex == 2)
                    {
                        str4 = "8";
                        _rst += 16;
                    }
                }
                if (cb_gpb4.SelectedIndex == 1)
                {
                    if (cb_gpb24.SelectedIndex == 0)
                    {
                        if (cb_gpb34.SelectedIndex == 0) str4 = "5";
                        if (cb_gpb34.SelectedIndex == 1) str4 = "6";
                        if (cb_gpb34.SelectedIndex == 2) str4 = "7";
                    }
                    if (cb_gpb24.SelectedIndex == 1)
                    {
                        if (cb_gpb34.SelectedIndex == 0) str4 = "1";
                        if (cb_gpb34.SelectedIndex == 1) str4 = "2";
                        if (cb_gpb34.SelectedIndex == 2) str4 = "3";
                    }
                }
                if (cb_gpb4.SelectedIndex == 2)
                {
                    if (cb_gpb24.SelectedIndex == 0)
                    {
                        if (cb_gpb34.SelectedIndex == 0) str4 = "D";
                        if (cb_gpb34.SelectedIndex == 1) str4 = "E";
                        if (cb_gpb34.SelectedIndex == 2) str4 = "F";
                    }
                    if (cb_gpb24.SelectedIndex == 1)
                    {
                        if (cb_gpb34.SelectedIndex == 0) str4 = "9";
                        if (cb_gpb34.SelectedIndex == 1) str4 = "A";
                        if (cb_gpb34.SelectedIndex == 2) str4 = "B";
                    }
                }
                if (cb_gpb4.SelectedIndex == 3)
                    str4 = "0";



                // Pin 5, bit weight 32, same tree.
                if (cb_gpb5.SelectedIndex == 0)
                {
                    if (cb_gpb25.SelectedIndex == 0) str5 = "4";
                    if (cb_gpb25.SelectedIndex == 1)
                    {
                        str5 = "8";
                        _set += 32;
                    }
                    if (cb_gpb25.SelectedIndex == 2)
                    {
                        str5 = "8";
                        _rst += 32;
                    }
                }
                if (cb_gpb5.SelectedIndex == 1)
                {
                    if (cb_gpb25.SelectedIndex == 0)
                    {
                        if (cb_gpb35.SelectedIndex == 0) str5 = "5";
                        if (cb_gpb35.SelectedIndex == 1) str5 = "6";
                        if (cb_gpb35.SelectedIndex == 2) str5 = "7";
                    }
                    if (cb_gpb25.SelectedIndex == 1)
                    {
                        if (cb_gpb35.SelectedIndex == 0) str5 = "1";
                        if (cb_gpb35.SelectedIndex == 1) str5 = "2";
                        if (cb_gpb35.SelectedIndex == 2) str5 = "3";
                    }
                }
                if (cb_gpb5.SelectedIndex == 2)
                {
                    if (cb_gpb25.SelectedIndex == 0)
                    {
                        if (cb_gpb35.SelectedIndex == 0) str5 = "D";
                        if (cb_gpb35.SelectedIndex == 1) str5 = "E";
                        if (cb_gpb35.SelectedIndex == 2) str5 = "F";
                    }
                    if (cb_gpb25.SelectedIndex == 1)
                    {
                        if (cb_gpb35.SelectedIndex == 0) str5 = "9";
                        if (cb_gpb35.SelectedIndex == 1) str5 = "A";
                        if (cb_gpb35.SelectedIndex == 2) str5 = "B";
                    }
                }
                if (cb_gpb5.SelectedIndex == 3)
                    str5 = "0";




                // Pin 6, bit weight 64, same tree.
                if (cb_gpb6.SelectedIndex == 0)
                {
                    if (cb_gpb26.SelectedIndex == 0) str6 = "4";
                    if (cb_gpb26.SelectedIndex == 1)
                    {
                        str6 = "8";
                        _set += 64;
                    }
                    if (cb_gpb26.SelectedIndex == 2)
                    {
                        str6 = "8";
                        _rst += 64;
                    }
                }
                if (cb_gpb6.SelectedIndex == 1)
                {
                    if (cb_gpb26.SelectedIndex == 0)
                    {
                        if (cb_gpb36.SelectedIndex == 0) str6 = "5";
                        if (cb_gpb36.SelectedIndex == 1) str6 = "6";
                        if (cb_gpb36.SelectedIndex == 2) str6 = "7";
                    }
                    if (cb_gpb26.SelectedIndex == 1)
                    {
                        if (cb_gpb36.SelectedIndex == 0) str6 = "1";
                        if (cb_gpb36.SelectedIndex == 1) str6 = "2";
                        if (cb_gpb36.SelectedIndex == 2) str6 = "3";
                    }
                }
                if (cb_gpb6.SelectedIndex == 2)
                {
                    if (cb_gpb26.SelectedIndex == 0)
                    {
                        if (cb_gpb36.SelectedIndex == 0) str6 = "D";
                        if (cb_gpb36.SelectedIndex == 1) str6 = "E";
                        if (cb_gpb36.SelectedIndex == 2) str6 = "F";
                    }
                    if (cb_gpb26.SelectedIndex == 1)
                    {
                        if (cb_gpb36.SelectedIndex == 0) str6 = "9";
                        if (cb_gpb36.SelectedIndex == 1) str6 = "A";
                        if (cb_gpb36.SelectedIndex == 2) str6 = "B";
                    }
                }
                if (cb_gpb6.SelectedIndex == 3)
                    str6 = "0";



                // Pin 7, bit weight 128, the last pin whose digit goes into the CRL line.
                if (cb_gpb7.SelectedIndex == 0)
                {
                    if (cb_gpb27.SelectedIndex == 0) str7 = "4";
                    if (cb_gpb27.SelectedIndex == 1)
                    {
                        str7 = "8";
                        _set += 128;
                    }
                    if (cb_gpb27.SelectedIndex == 2)
                    {
                        str7 = "8";
                        _rst += 128;
                    }
                }
                if (cb_gpb7.SelectedIndex == 1)
                {
                    if (cb_gpb27.SelectedIndex == 0)
                    {
                        if (cb_gpb37.SelectedIndex == 0) str7 = "5";
                        if (cb_gpb37.SelectedIndex == 1) str7 = "6";
                        if (cb_gpb37.SelectedIndex == 2) str7 = "7";
                    }
                    if (cb_gpb27.SelectedIndex == 1)
                    {
                        if (cb_gpb37.SelectedIndex == 0) str7 = "1";
                        if (cb_gpb37.SelectedIndex == 1) str7 = "2";
                        if (cb_gpb37.SelectedIndex == 2) str7 = "3";
                    }
                }
                if (cb_gpb7.SelectedIndex == 2)
                {
                    if (cb_gpb27.SelectedIndex == 0)
                    {
                        if (cb_gpb37.SelectedIndex == 0) str7 = "D";
                        if (cb_gpb37.SelectedIndex == 1) str7 = "E";
                        if (cb_gpb37.SelectedIndex == 2) str7 = "F";
                    }
                    if (cb_gpb27.SelectedIndex == 1)
                    {
                        if (cb_gpb37.SelectedIndex == 0) str7 = "9";
                        if (cb_gpb37.SelectedIndex == 1) str7 = "A";
                        if (cb_gpb37.SelectedIndex == 2) str7 = "B";
                    }
                }
                if (cb_gpb7.SelectedIndex == 3)
                    str7 = "0";



                // Pin 8, bit weight 256. From here on the digits go into the CRH line instead of
                // CRL. The masks still hold one bit per pin across all sixteen pins, so the set
                // and reset lines cover both halves of the port.
                if (cb_gpb8.SelectedIndex == 0)
                {
                    if (cb_gpb28.SelectedIndex == 0) str8 = "4";
                    if (cb_gpb28.SelectedIndex == 1)
                    {
                        str8 = "8";
                        // Pin 8 alone in the set branch gives _set = 256, printed as 00000100.
                        _set += 256;
                    }
                    if (cb_gpb28.SelectedIndex == 2)
                    {
                        str8 = "8";
                        _rst += 256;
                    }
                }
                if (cb_gpb8.SelectedIndex == 1)
                {
                    if (cb_gpb28.SelectedIndex == 0)
                    {
                        if (cb_gpb38.SelectedIndex == 0) str8 = "5";
                        if (cb_gpb38.SelectedIndex == 1) str8 = "6";
                        if (cb_gpb38.SelectedIndex == 2) str8 = "7";
                    }
                    if (cb_gpb28.SelectedIndex == 1)
                    {
                        if (cb_gpb38.SelectedIndex == 0) str8 = "1";
                        if (cb_gpb38.SelectedIndex == 1) str8 = "2";
                        if (cb_gpb38.SelectedIndex == 2) str8 = "3";
                    }
                }
                if (cb_gpb8.SelectedIndex == 2)
                {
                    if (cb_gpb28.SelectedIndex == 0)
                    {
                        if (cb_gpb38.SelectedIndex == 0) str8 = "D";
                        if (cb_gpb38.SelectedIndex == 1) str8 = "E";
                        if (cb_gpb38.SelectedIndex == 2) str8 = "F";
                    }
                    if (cb_gpb28.SelectedIndex == 1)
                    {
                        if (cb_gpb38.SelectedIndex == 0) str8 = "9";
                        if (cb_gpb38.SelectedIndex == 1) str8 = "A";
                        if (cb_gpb38.SelectedIndex == 2) str8 = "B";
                    }
                }
                if (cb_gpb8.SelectedIndex == 3)
                    str8 = "0";




                // Pin 9, bit weight 512, same tree.
                if (cb_gpb9.SelectedIndex == 0)
                {
                    if (cb_gpb29.SelectedIndex == 0) str9 = "4";
                    if (cb_gpb29.SelectedIndex == 1)
                    {
                        str9 = "8";
                        _set += 512;
                    }
                    if (cb_gpb29.SelectedIndex == 2)
                    {
                        str9 = "8";
                        _rst += 512;
                    }
                }
                if (cb_gpb9.SelectedIndex == 1)
                {
                    if (cb_gpb29.SelectedIndex == 0)
                    {
                        if (cb_gpb39.SelectedIndex == 0) str9 = "5";
                        if (cb_gpb39.SelectedIndex == 1) str9 = "6";
                        if (cb_gpb39.SelectedIndex == 2) str9 = "7";
                    }
                    if (cb_gpb29.SelectedIndex == 1)
                    {
                        if (cb_gpb39.SelectedIndex == 0) str9 = "1";
                        if (cb_gpb39.SelectedIndex == 1) str9 = "2";
                        if (cb_gpb39.SelectedIndex == 2) str9 = "3";
                    }
                }
                if (cb_gpb9.SelectedIndex == 2)
                {
                    if (cb_gpb29.SelectedIndex == 0)
                    {
                        if (cb_gpb39.SelectedIndex == 0) str9 = "D";
                        if (cb_gpb39.SelectedIndex == 1) str9 = "E";
                        if (cb_gpb39.SelectedIndex == 2) str9 = "F";
                    }
                    if (cb_gpb29.SelectedIndex == 1)
                    {
                        if (cb_gpb39.SelectedIndex == 0) str9 = "9";
                        if (cb_gpb39.SelectedIndex == 1) str9 = "A";
                        if (cb_gpb39.SelectedIndex == 2) str9 = "B";
                    }
                }
                if (cb_gpb9.SelectedIndex == 3)
                    str9 = "0";



                // Pin 10, bit weight 1024. Its controls are named cb_gpb10, cb_gpb210 and
                // cb_gpb310: the two-digit pin number is simply appended to each prefix.
                if (cb_gpb10.SelectedIndex == 0)
                {
                    if (cb_gpb210.SelectedIndex == 0) str10 = "4";
                    if (cb_gpb210.SelectedIndex == 1)
                    {
                        str10 = "8";
                        _set += 1024;
                    }
                    if (cb_gpb210.SelectedIndex == 2)
                    {
                        str10 = "8";
                        _rst += 1024;
                    }
                }
                if (cb_gpb10.SelectedIndex == 1)
                {
                    if (cb_gpb210.SelectedIndex == 0)
                    {
                        if (cb_gpb310.SelectedIndex == 0) str10 = "5";
                        if (cb_gpb310.SelectedIndex == 1) str10 = "6";
                        if (cb_gpb310.SelectedIndex == 2) str10 = "7";
                    }
                    if (cb_gpb210.SelectedIndex == 1)
                    {
                        if (cb_gpb310.SelectedIndex == 0) str10 = "1";
                        if (cb_gpb310.SelectedIndex == 1) str10 = "2";
                        if (cb_gpb310.SelectedIndex == 2) str10 = "3";
                    }
                }
                if (cb_gpb10.SelectedIndex == 2)
                {
                    if (cb_gpb210.SelectedIndex == 0)
                    {
                        if (cb_gpb310.SelectedIndex == 0) str10 = "D";
                        if (cb_gpb310.SelectedIndex == 1) str10 = "E";
                        if (cb_gpb310.SelectedIndex == 2) str10 = "F";
                    }
                    if (cb_gpb210.SelectedIndex == 1)
                    {
                        if (cb_gpb310.SelectedIndex == 0) str10 = "9";
                        if (cb_gpb310.SelectedIndex == 1) str10 = "A";
                        if (cb_gpb310.SelectedIndex == 2) str10 = "B";
                    }
                }
                if (cb_gpb10.SelectedIndex == 3)
                    str10 = "0";


                // Pin 11, bit weight 2048, same tree.
                if (cb_gpb11.SelectedIndex == 0)
                {
                    if (cb_gpb211.SelectedIndex == 0) str11 = "4";
                    if (cb_gpb211.SelectedIndex == 1)
                    {
                        str11 = "8";
                        _set += 2048;
                    }
                    if (cb_gpb211.SelectedIndex == 2)
                    {
                        str11 = "8";
                        _rst += 2048;
                    }
                }
                if (cb_gpb11.SelectedIndex == 1)
                {
                    if (cb_gpb211.SelectedIndex == 0)
                    {
                        if (cb_gpb311.SelectedIndex == 0) str11 = "5";
                        if (cb_gpb311.SelectedIndex == 1) str11 = "6";
                        if (cb_gpb311.SelectedIndex == 2) str11 = "7";
                    }
                    if (cb_gpb211.SelectedIndex == 1)
                    {
                        if (cb_gpb311.SelectedIndex == 0) str11 = "1";
                        if (cb_gpb311.SelectedIndex == 1) str11 = "2";
                        if (cb_gpb311.SelectedIndex == 2) str11 = "3";
                    }
                }
                if (cb_gpb11.SelectedIndex == 2)
                {
                    if (cb_gpb211.SelectedIndex == 0)
                    {
                        if (cb_gpb311.SelectedIndex == 0) str11 = "D";
                        if (cb_gpb311.SelectedIndex == 1) str11 = "E";
                        if (cb_gpb311.SelectedIndex == 2) str11 = "F";
                    }
                    if (cb_gpb211.SelectedIndex == 1)
                    {
                        if (cb_gpb311.SelectedIndex == 0) str11 = "9";
                        if (cb_gpb311.SelectedIndex == 1) str11 = "A";
                        if (cb_gpb311.SelectedIndex == 2) str11 = "B";
                    }
                }
                if (cb_gpb11.SelectedIndex == 3)
                    str11 = "0";



                // Pin 12, bit weight 4096, same tree.
                if (cb_gpb12.SelectedIndex == 0)
                {
                    if (cb_gpb212.SelectedIndex == 0) str12 = "4";
                    if (cb_gpb212.SelectedIndex == 1)
                    {
                        str12 = "8";
                        _set += 4096;
                    }
                    if (cb_gpb212.SelectedIndex == 2)
                    {
                        str12 = "8";
                        _rst += 4096;
                    }
                }
                if (cb_gpb12.SelectedIndex == 1)
                {
                    if (cb_gpb212.SelectedIndex == 0)
                    {
                        if (cb_gpb312.SelectedIndex == 0) str12 = "5";
                        if (cb_gpb312.SelectedIndex == 1) str12 = "6";
                        if (cb_gpb312.SelectedIndex == 2) str12 = "7";
                    }
                    if (cb_gpb212.SelectedIndex == 1)
                    {
                        if (cb_gpb312.SelectedIndex == 0) str12 = "1";
                        if (cb_gpb312.SelectedIndex == 1) str12 = "2";
                        if (cb_gpb312.SelectedIndex == 2) str12 = "3";
                    }
                }
                if (cb_gpb12.SelectedIndex == 2)
                {
                    if (cb_gpb212.SelectedIndex == 0)
                    {
                        if (cb_gpb312.SelectedIndex == 0) str12 = "D";
                        if (cb_gpb312.SelectedIndex == 1) str12 = "E";
                        if (cb_gpb312.SelectedIndex == 2) str12 = "F";
                    }
                    if (cb_gpb212.SelectedIndex == 1)
                    {
                        if (cb_gpb312.SelectedIndex == 0) str12 = "9";
                        if (cb_gpb312.SelectedIndex == 1) str12 = "A";
                        if (cb_gpb312.SelectedIndex == 2) str12 = "B";
                    }
                }
                if (cb_gpb12.SelectedIndex == 3)
                    str12 = "0";


                // Pin 13, bit weight 8192, same tree.
                if (cb_gpb13.SelectedIndex == 0)
                {
                    if (cb_gpb213.SelectedIndex == 0) str13 = "4";
                    if (cb_gpb213.SelectedIndex == 1)
                    {
                        str13 = "8";
                        _set += 8192;
                    }
                    if (cb_gpb213.SelectedIndex == 2)
                    {
                        str13 = "8";
                        _rst += 8192;
                    }
                }
                if (cb_gpb13.SelectedIndex == 1)
                {
                    if (cb_gpb213.SelectedIndex == 0)
                    {
                        if (cb_gpb313.SelectedIndex == 0) str13 = "5";
                        if (cb_gpb313.SelectedIndex == 1) str13 = "6";
                        if (cb_gpb313.SelectedIndex == 2) str13 = "7";
                    }
                    if (cb_gpb213.SelectedIndex == 1)
                    {
                        if (cb_gpb313.SelectedIndex == 0) str13 = "1";
                        if (cb_gpb313.SelectedIndex == 1) str13 = "2";
                        if (cb_gpb313.SelectedIndex == 2) str13 = "3";
                    }
                }
                if (cb_gpb13.SelectedIndex == 2)
                {
                    if (cb_gpb213.SelectedIndex == 0)
                    {
                        if (cb_gpb313.SelectedIndex == 0) str13 = "D";
                        if (cb_gpb313.SelectedIndex == 1) str13 = "E";
                        if (cb_gpb313.SelectedIndex == 2) str13 = "F";
                    }
                    if (cb_gpb213.SelectedIndex == 1)
                    {
                        if (cb_gpb313.SelectedIndex == 0) str13 = "9";
                        if (cb_gpb313.SelectedIndex == 1) str13 = "A";
                        if (cb_gpb313.SelectedIndex == 2) str13 = "B";
                    }
                }
                if (cb_gpb13.SelectedIndex == 3)
                    str13 = "0";



                // Pin 14, bit weight 16384, same tree.
                if (cb_gpb14.SelectedIndex == 0)
                {
                    if (cb_gpb214.SelectedIndex == 0) str14 = "4";
                    if (cb_gpb214.SelectedIndex == 1)
                    {
                        str14 = "8";
                        _set += 16384;
                    }
                    if (cb_gpb214.SelectedIndex == 2)
                    {
                        str14 = "8";
                        _rst += 16384;
                    }
                }
                if (cb_gpb14.SelectedIndex == 1)
                {
                    if (cb_gpb214.SelectedIndex == 0)
                    {
                        if (cb_gpb314.SelectedIndex == 0) str14 = "5";
                        if (cb_gpb314.SelectedIndex == 1) str14 = "6";
                        if (cb_gpb314.SelectedIndex == 2) str14 = "7";
                    }
                    if (cb_gpb214.SelectedIndex == 1)
                    {
                        if (cb_gpb314.SelectedIndex == 0) str14 = "1";
                        if (cb_gpb314.SelectedIndex == 1) str14 = "2";
                        if (cb_gpb314.SelectedIndex == 2) str14 = "3";
                    }
                }
                if (cb_gpb14.SelectedIndex == 2)
                {
                    if (cb_gpb214.SelectedIndex == 0)
                    {
                        if (cb_gpb314.SelectedIndex == 0) str14 = "D";
                        if (cb_gpb314.SelectedIndex == 1) str14 = "E";
                        if (cb_gpb314.SelectedIndex == 2) str14 = "F";
                    }
                    if (cb_gpb214.SelectedIndex == 1)
                    {
                        if (cb_gpb314.SelectedIndex == 0) str14 = "9";
                        if (cb_gpb314.SelectedIndex == 1) str14 = "A";
                        if (cb_gpb314.SelectedIndex == 2) str14 = "B";
                    }
                }

                // Main choice index 3 for pin 14 writes digit 0, as for every other pin.
                if (cb_gpb14.SelectedIndex == 3)
                    str14 = "0";



                // Pin 15, bit weight 32768, the highest bit the masks can hold.
                if (cb_gpb15.SelectedIndex == 0)
                {
                    if (cb_gpb215.SelectedIndex == 0) str15 = "4";
                    if (cb_gpb215.SelectedIndex == 1)
                    {
                        str15 = "8";
                        // With every pin in the set branch, _set reaches 65535, printed as
                        // 0000FFFF. The masks never go past 16 bits, so the eight-digit format
                        // always starts with four zeros.
                        _set += 32768;
                    }
                    if (cb_gpb215.SelectedIndex == 2)
                    {
                        str15 = "8";
                        _rst += 32768;
                    }
                }
                if (cb_gpb15.SelectedIndex == 1)
                {
                    if (cb_gpb215.SelectedIndex == 0)
                    {
                        if (cb_gpb315.SelectedIndex == 0) str15 = "5";
                        if (cb_gpb315.SelectedIndex == 1) str15 = "6";
                        if (cb_gpb315.SelectedIndex == 2) str15 = "7";
                    }
                    if (cb_gpb215.SelectedIndex == 1)
                    {
                        if (cb_gpb315.SelectedIndex == 0) str15 = "1";
                        if (cb_gpb315.SelectedIndex == 1) str15 = "2";
                        if (cb_gpb315.SelectedIndex == 2) str15 = "3";
                    }
                }
                if (cb_gpb15.SelectedIndex == 2)
                {
                    if (cb_gpb215.SelectedIndex == 0)
                    {
                        if (cb_gpb315.SelectedIndex == 0) str15 = "D";
                        if (cb_gpb315.SelectedIndex == 1) str15 = "E";
                        if (cb_gpb315.SelectedIndex == 2) str15 = "F";
                    }
                    if (cb_gpb215.SelectedIndex == 1)
                    {
                        if (cb_gpb315.SelectedIndex == 0) str15 = "9";
                        if (cb_gpb315.SelectedIndex == 1) str15 = "A";
                        if (cb_gpb315.SelectedIndex == 2) str15 = "B";
                    }
                }
                if (cb_gpb15.SelectedIndex == 3)
                    str15 = "0";

                // The BSRR line is produced only when at least one pin chose the set branch, so a
                // write of all zeros never appears.
                if (_set > 0)
                {
                    set_0 = "\nGPIOB->BSRR = 0x";
                    // X8 gives eight upper-case hex digits with leading zeros, so 33 becomes
                    // 00000021 after the 0x already in the string.
                    set_0 += _set.ToString("X8");
                    set_0 += ";";
                    out_GPIO += set_0;
                }
                // The reset mask follows the same rule. It is written after the set line, and both
                // come before the configuration register lines.
                if (_rst > 0)
                {
                    reset_0 = "\nGPIOB->BRR = 0x";
                    // Example: pins 1 and 3 in the reset branch give _rst = 2 + 8 = 10, printed as
                    // 0000000A.
                    reset_0 += _rst.ToString("X8");
                    reset_0 += ";";
                    out_GPIO += reset_0;
                }

                // Digits are joined from pin 15 down to pin 8, so the highest pin lands in the
                // most significant nibble. Example: pin 15 giving 3 and pins 14 to 8 giving 4
                // produce 0x34444444.
                out_GPIO += ("\nGPIOB->CRH = 0x" + str15 + str14 + str13 + str12 + str11 +
                    str10 + str9 + str8 + ";");

                // Pin 7 leads and pin 0 ends the literal. Example: pin 0 at main index 1, second
                // 1, third 0 gives 1, and pins 7 to 1 at main index 0, second 0 give 4, so the
                // line is CRL = 0x44444441.
                out_GPIO += ("\nGPIOB->CRL = 0x" + str7 + str6 + str5 + str4 + str3 + str2 +
                str1 + str0 + ";");



                #endregion


                // If any later port (C, D or E) is ticked, this block is left open so that port's
                // text can follow. Only when none of them is ticked does this block add the
                // closing brace and two newlines.
                if (this.chBox_C.Checked == true || this.chBox_D.Checked == true || this.chBox_E.Checked == true)
                {

                    // Appended rather than assigned. The field was cleared at the start, so it
                    // holds exactly this block either way.
                    V.Out_str_GPIOB += out_GPIO;
                }
                else
                {
                    // Same text as the other branch; only the closing brace below differs.
                    V.Out_str_GPIOB += out_GPIO;
                    // Closes the generated function body. Port B ends the output only when C, D
                    // and E are all unticked.
                    V.Out_str_GPIOB += "\n}\n\n";
                }


            }

        }
        #endregion

    }
}
