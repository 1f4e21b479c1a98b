/*
 * Generates the port C part of the C start-up text from the form's per-pin combo boxes and stores
 * it in V.Out_str_GPIOC. For each of sixteen pins, three combo boxes choose one hexadecimal digit,
 * and some choices also add that pin's bit to one of two level masks. The digits are joined eight
 * per register into a CRH literal (pins 15 to 8) and a CRL literal (pins 7 to 0). These follow the
 * clock-enable line and any nonzero BSRR and BRR lines. The A and B check boxes decide whether a
 * blank line comes before the block, and the D and E boxes decide whether a closing brace comes
 * after it.
 */
using System.Windows.Forms;

namespace Wiz_ARM
{
    public partial class Form1 : Form
    {
        #region GPIOC
        
        /// <summary>
        /// Builds V.Out_str_GPIOC again on each call from the current state of the check boxes and
        /// combo boxes, and returns nothing. It can be rerun after any selection changes, and the
        /// stored text then reflects only the latest selections.
        /// </summary>
        private void Out_string_GPIOC()
        {
            // Each holds one hex digit for its pin, later placed into a register literal. A digit
            // stays empty when the pin's selections match none of the branches below, and that pin
            // then adds no character to its literal.
            string CNFMODE15 = "";
            string CNFMODE14 = "";
            string CNFMODE13 = "";
            string CNFMODE12 = "";
            string CNFMODE11 = "";
            string CNFMODE10 = "";
            string CNFMODE9 = "";
            string CNFMODE8 = "";
            string CNFMODE7 = "";
            string CNFMODE6 = "";
            string CNFMODE5 = "";
            string CNFMODE4 = "";
            string CNFMODE3 = "";
            string CNFMODE2 = "";
            string CNFMODE1 = "";
            string CNFMODE0 = "";
            // Collects the whole emitted block. It is appended to V.Out_str_GPIOC only at the very
            // end, after every pin has been evaluated.
            string str_GPIOC = "";
            // Scratch strings for the BSRR and BRR lines. The CRL and CRH lines are built inline further down.
            string GPIOC_BSRR = "";
            string GPIOC_BRR = "";
            // Bit masks of pins whose level goes into the BSRR or the BRR line. Pin n adds 2 to
            // the power n, so pins 0 and 13 in BSRR give 1 + 8192 = 8193. A pin takes at most one
            // of the two branches, so the masks never share a bit and each sum equals a bitwise
            // OR.
            int BSRR = 0;
            int BRR = 0;
            // Cleared first because the result is later appended with +=. Without this reset a
            // second call would emit the block twice. When port C is unchecked, the field is left
            // empty.
            V.Out_str_GPIOC = "";

            // All output, including the clock enable, is produced only when port C is selected.
            // Otherwise the method returns with the field already cleared.
            if (chBox_C.Checked == true)
            {
                // The non-short-circuit | still acts as a logical OR on bools; it simply evaluates
                // both checks. The extra newline separates this block from text already emitted
                // for port A or B.
                if ((chBox_A.Checked == true) | (chBox_B.Checked == true))
                {
                    str_GPIOC += "\n";
                }
                // Emitted before any GPIOC register line, so in the generated code the port clock
                // is enabled before the port's registers are written.
                str_GPIOC += "\nRCC->APB2ENR |= RCC_APB2ENR_IOPCEN;   // enable clock for GPIOC";

                #region Pin0
                // Pin 0 digit. The first combo picks one of four groups. Index 0 reads only the
                // second combo: 0 gives 4, while 1 and 2 both give 8 and also set this pin's bit
                // in BSRR or BRR respectively. The third combo is not consulted in this group.
                if (cb_gpc0.SelectedIndex == 0)
                {
                    if (cb_gpc20.SelectedIndex == 0)
                    {
                        CNFMODE0 = "4";
                    }
                    if (cb_gpc20.SelectedIndex == 1)
                    {
                        CNFMODE0 = "8";
                        // Pin 0 adds 1 to the mask. Each later pin adds the next power of two, up
                        // to 32768 for pin 15.
                        BSRR++;
                    }
                    if (cb_gpc20.SelectedIndex == 2)
                    {
                        CNFMODE0 = "8";
                        // Same weight as the BSRR case. Both choices yield digit 8, so the only
                        // difference is which mask receives the bit.
                        BRR++;
                    }
                }
                // First-combo indexes 1 and 2 follow one rule: digit = 1 + third combo index, plus
                // 4 when the second combo index is 0, plus 8 when the first combo index is 2. For
                // example, first 1, second 1, third 0 gives 1, and first 2, second 0, third 1
                // gives 1 + 1 + 4 + 8 = 14, written E.
                if (cb_gpc0.SelectedIndex == 1)
                {
                    if (cb_gpc20.SelectedIndex == 0)
                    {
                        if (cb_gpc30.SelectedIndex == 0)
                            CNFMODE0 = "5";

                        if (cb_gpc30.SelectedIndex == 1)
                            CNFMODE0 = "6";

                        if (cb_gpc30.SelectedIndex == 2)
                            CNFMODE0 = "7";
                    }
                    if (cb_gpc20.SelectedIndex == 1)
                    {
                        if (cb_gpc30.SelectedIndex == 0)
                            CNFMODE0 = "1";

                        if (cb_gpc30.SelectedIndex == 1)
                            CNFMODE0 = "2";

                        if (cb_gpc30.SelectedIndex == 2)
                            CNFMODE0 = "3";
                    }
                }
                // This is the index 1 table shifted up by 8: D, E and F mirror 5, 6 and 7, and 9,
                // A and B mirror 1, 2 and 3.
                if (cb_gpc0.SelectedIndex == 2)
                {
                    if (cb_gpc20.SelectedIndex == 0)
                    {
                        if (cb_gpc30.SelectedIndex == 0)
                            CNFMODE0 = "D";

                        if (cb_gpc30.SelectedIndex == 1)
                            CNFMODE0 = "E";

                        if (cb_gpc30.SelectedIndex == 2)
                            CNFMODE0 = "F";
                    }
                    if (cb_gpc20.SelectedIndex == 1)
                    {
                        if (cb_gpc30.SelectedIndex == 0)
                            CNFMODE0 = "9";

                        if (cb_gpc30.SelectedIndex == 1)
                            CNFMODE0 = "A";

                        if (cb_gpc30.SelectedIndex == 2)
                            CNFMODE0 = "B";
                    }
                }
                // Index 3 fixes the digit at 0 without reading the second or third combo, so their
                // selections have no effect on this pin.
                if (cb_gpc0.SelectedIndex == 3)
                {
                    CNFMODE0 = "0";
                }
                #endregion

                #region Pin1
                // Pin 1 uses cb_gpc1, cb_gpc21 and cb_gpc31 in the same tree as pin 0. Its digit
                // is second from the right in the CRL literal.
                if (cb_gpc1.SelectedIndex == 0)
                {
                    if (cb_gpc21.SelectedIndex == 0)
                    {
                        CNFMODE1 = "4";
                    }
                    if (cb_gpc21.SelectedIndex == 1)
                    {
                        CNFMODE1 = "8";
                        // Weight 2 is bit 1. With pins 0 and 1 both chosen here the mask is 3,
                        // printed as 0x00000003.
                        BSRR += 2;
                    }
                    if (cb_gpc21.SelectedIndex == 2)
                    {
                        CNFMODE1 = "8";
                        BRR += 2;
                    }
                }
                // Worked case: first combo 1, second 0, third 1 gives 1 + 1 + 4 = 6, the value set
                // by the middle test of the first inner block.
                if (cb_gpc1.SelectedIndex == 1)
                {
                    if (cb_gpc21.SelectedIndex == 0)
                    {
                        if (cb_gpc31.SelectedIndex == 0)
                            CNFMODE1 = "5";

                        if (cb_gpc31.SelectedIndex == 1)
                            CNFMODE1 = "6";

                        if (cb_gpc31.SelectedIndex == 2)
                            CNFMODE1 = "7";
                    }
                    if (cb_gpc21.SelectedIndex == 1)
                    {
                        if (cb_gpc31.SelectedIndex == 0)
                            CNFMODE1 = "1";

                        if (cb_gpc31.SelectedIndex == 1)
                            CNFMODE1 = "2";

                        if (cb_gpc31.SelectedIndex == 2)
                            CNFMODE1 = "3";
                    }
                }
                // First combo 2, second 1, third 2 gives 1 + 2 + 8 = 11, written as B.
                if (cb_gpc1.SelectedIndex == 2)
                {
                    if (cb_gpc21.SelectedIndex == 0)
                    {
                        if (cb_gpc31.SelectedIndex == 0)
                            CNFMODE1 = "D";

                        if (cb_gpc31.SelectedIndex == 1)
                            CNFMODE1 = "E";

                        if (cb_gpc31.SelectedIndex == 2)
                            CNFMODE1 = "F";
                    }
                    if (cb_gpc21.SelectedIndex == 1)
                    {
                        if (cb_gpc31.SelectedIndex == 0)
                            CNFMODE1 = "9";

                        if (cb_gpc31.SelectedIndex == 1)
                            CNFMODE1 = "A";

                        if (cb_gpc31.SelectedIndex == 2)
                            CNFMODE1 = "B";
                    }
                }
                if (cb_gpc1.SelectedIndex == 3)
                {
                    CNFMODE1 = "0";
                }
                #endregion

                #region Pin2
                // Pin 2's digit is third from the right in CRL, and its mask weight is 4.
                if (cb_gpc2.SelectedIndex == 0)
                {
                    if (cb_gpc22.SelectedIndex == 0)
                    {
                        CNFMODE2 = "4";
                    }
                    if (cb_gpc22.SelectedIndex == 1)
                    {
                        CNFMODE2 = "8";
                        // Pins 0 to 2 all set here give 1 + 2 + 4 = 7, printed as 0x00000007.
                        BSRR += 4;
                    }
                    if (cb_gpc22.SelectedIndex == 2)
                    {
                        CNFMODE2 = "8";
                        BRR += 4;
                    }
                }
                // Second-combo index 1 gives the low group 1 to 3, and index 0 gives 5 to 7,
                // exactly 4 higher for the same third-combo index.
                if (cb_gpc2.SelectedIndex == 1)
                {
                    if (cb_gpc22.SelectedIndex == 0)
                    {
                        if (cb_gpc32.SelectedIndex == 0)
                            CNFMODE2 = "5";

                        if (cb_gpc32.SelectedIndex == 1)
                            CNFMODE2 = "6";

                        if (cb_gpc32.SelectedIndex == 2)
                            CNFMODE2 = "7";
                    }
                    if (cb_gpc22.SelectedIndex == 1)
                    {
                        if (cb_gpc32.SelectedIndex == 0)
                            CNFMODE2 = "1";

                        if (cb_gpc32.SelectedIndex == 1)
                            CNFMODE2 = "2";

                        if (cb_gpc32.SelectedIndex == 2)
                            CNFMODE2 = "3";
                    }
                }
                if (cb_gpc2.SelectedIndex == 2)
                {
                    if (cb_gpc22.SelectedIndex == 0)
                    {
                        if (cb_gpc32.SelectedIndex == 0)
                            CNFMODE2 = "D";

                        if (cb_gpc32.SelectedIndex == 1)
                            CNFMODE2 = "E";

                        if (cb_gpc32.SelectedIndex == 2)
                            CNFMODE2 = "F";
                    }
                    if (cb_gpc22.SelectedIndex == 1)
                    {
                        if (cb_gpc32.SelectedIndex == 0)
                            CNFMODE2 = "9";

                        if (cb_gpc32.SelectedIndex == 1)
                            CNFMODE2 = "A";

                        if (cb_gpc32.SelectedIndex == 2)
                            CNFMODE2 = "B";
                    }
                }
                // Only the first combo is read here, so pin 2's 0 digit does not depend on the
                // other two selections.
                if (cb_gpc2.SelectedIndex == 3)
                {
                    CNFMODE2 = "0";
                }
                #endregion

                #region Pin3
                // Pin 3's digit is fourth from the right in CRL. Its weight 8 completes the lowest
                // hex digit of a mask together with pins 0 to 2.
                if (cb_gpc3.SelectedIndex == 0)
                {
                    if (cb_gpc23.SelectedIndex == 0)
                    {
                        CNFMODE3 = "4";
                    }
                    if (cb_gpc23.SelectedIndex == 1)
                    {
                        CNFMODE3 = "8";
                        BSRR += 8;
                    }
                    if (cb_gpc23.SelectedIndex == 2)
                    {
                        CNFMODE3 = "8";
                        // Pins 0 to 3 all cleared give BRR = 15, printed as 0x0000000F.
                        BRR += 8;
                    }
                }
                if (cb_gpc3.SelectedIndex == 1)
                {
                    if (cb_gpc23.SelectedIndex == 0)
                    {
                        if (cb_gpc33.SelectedIndex == 0)
                            CNFMODE3 = "5";

                        if (cb_gpc33.SelectedIndex == 1)
                            CNFMODE3 = "6";

                        if (cb_gpc33.SelectedIndex == 2)
                            CNFMODE3 = "7";
                    }
                    if (cb_gpc23.SelectedIndex == 1)
                    {
                        if (cb_gpc33.SelectedIndex == 0)
                            CNFMODE3 = "1";

                        if (cb_gpc33.SelectedIndex == 1)
                            CNFMODE3 = "2";

                        if (cb_gpc33.SelectedIndex == 2)
                            CNFMODE3 = "3";
                    }
                }
                // Example: first 2, second 0, third 0 gives 1 + 0 + 4 + 8 = 13, the D assigned
                // just below.
                if (cb_gpc3.SelectedIndex == 2)
                {
                    if (cb_gpc23.SelectedIndex == 0)
                    {
                        if (cb_gpc33.SelectedIndex == 0)
                            CNFMODE3 = "D";

                        if (cb_gpc33.SelectedIndex == 1)
                            CNFMODE3 = "E";

                        if (cb_gpc33.SelectedIndex == 2)
                            CNFMODE3 = "F";
                    }
                    if (cb_gpc23.SelectedIndex == 1)
                    {
                        if (cb_gpc33.SelectedIndex == 0)
                            CNFMODE3 = "9";

                        if (cb_gpc33.SelectedIndex == 1)
                            CNFMODE3 = "A";

                        if (cb_gpc33.SelectedIndex == 2)
                            CNFMODE3 = "B";
                    }
                }
                if (cb_gpc3.SelectedIndex == 3)
                {
                    CNFMODE3 = "0";
                }
                #endregion

                #region Pin4
                // Pin 4's digit is fifth from the right in CRL. Its weight 16 starts the second
                // hex digit of the masks.
                if (cb_gpc4.SelectedIndex == 0)
                {
                    if (cb_gpc24.SelectedIndex == 0)
                    {
                        CNFMODE4 = "4";
                    }
                    if (cb_gpc24.SelectedIndex == 1)
                    {
                        CNFMODE4 = "8";
                        // 16 alone prints as 0x00000010, because X8 writes the mask in hexadecimal
                        // rather than decimal.
                        BSRR += 16;
                    }
                    if (cb_gpc24.SelectedIndex == 2)
                    {
                        CNFMODE4 = "8";
                        BRR += 16;
                    }
                }
                if (cb_gpc4.SelectedIndex == 1)
                {
                    if (cb_gpc24.SelectedIndex == 0)
                    {
                        if (cb_gpc34.SelectedIndex == 0)
                            CNFMODE4 = "5";

                        if (cb_gpc34.SelectedIndex == 1)
                            CNFMODE4 = "6";

                        if (cb_gpc34.SelectedIndex == 2)
                            CNFMODE4 = "7";
                    }
                    if (cb_gpc24.SelectedIndex == 1)
                    {
                        if (cb_gpc34.SelectedIndex == 0)
                            CNFMODE4 = "1";

                        if (cb_gpc34.SelectedIndex == 1)
                            CNFMODE4 = "2";

                        if (cb_gpc34.SelectedIndex == 2)
                            CNFMODE4 = "3";
                    }
                }
                // First 2, second 1, third 1 gives 1 + 1 + 8 = 10, written A.
                if (cb_gpc4.SelectedIndex == 2)
                {
                    if (cb_gpc24.SelectedIndex == 0)
                    {
                        if (cb_gpc34.SelectedIndex == 0)
                            CNFMODE4 = "D";

                        if (cb_gpc34.SelectedIndex == 1)
                            CNFMODE4 = "E";

                        if (cb_gpc34.SelectedIndex == 2)
                            CNFMODE4 = "F";
                    }
                    if (cb_gpc24.SelectedIndex == 1)
                    {
                        if (cb_gpc34.SelectedIndex == 0)
                            CNFMODE4 = "9";

                        if (cb_gpc34.SelectedIndex == 1)
                            CNFMODE4 = "A";

                        if (cb_gpc34.SelectedIndex == 2)
                            CNFMODE4 = "B";
                    }
                }
                if (cb_gpc4.SelectedIndex == 3)
                {
                    CNFMODE4 = "0";
                }
                #endregion

                #region Pin5
                // Pin 5's digit is sixth from the right in CRL, with mask weight 32.
                if (cb_gpc5.SelectedIndex == 0)
                {
                    if (cb_gpc25.SelectedIndex == 0)
                    {
                        CNFMODE5 = "4";
                    }
                    if (cb_gpc25.SelectedIndex == 1)
                    {
                        CNFMODE5 = "8";
                        // 32 is 0x20. Pins 4 and 5 together give 48, printed as 0x00000030.
                        BSRR += 32;
                    }
                    if (cb_gpc25.SelectedIndex == 2)
                    {
                        CNFMODE5 = "8";
                        BRR += 32;
                    }
                }
                if (cb_gpc5.SelectedIndex == 1)
                {
                    if (cb_gpc25.SelectedIndex == 0)
                    {
                        if (cb_gpc35.SelectedIndex == 0)
                            CNFMODE5 = "5";

                        if (cb_gpc35.SelectedIndex == 1)
                            CNFMODE5 = "6";

                        if (cb_gpc35.SelectedIndex == 2)
                            CNFMODE5 = "7";
                    }
                    // Second combo 1 with third combo 2 gives 1 + 2 = 3, the top of the low group.
                    if (cb_gpc25.SelectedIndex == 1)
                    {
                        if (cb_gpc35.SelectedIndex == 0)
                            CNFMODE5 = "1";

                        if (cb_gpc35.SelectedIndex == 1)
                            CNFMODE5 = "2";

                        if (cb_gpc35.SelectedIndex == 2)
                            CNFMODE5 = "3";
                    }
                }
                if (cb_gpc5.SelectedIndex == 2)
                {
                    if (cb_gpc25.SelectedIndex == 0)
                    {
                        if (cb_gpc35.SelectedIndex == 0)
                            CNFMODE5 = "D";

                        if (cb_gpc35.SelectedIndex == 1)
                            CNFMODE5 = "E";

                        if (cb_gpc35.SelectedIndex == 2)
                            CNFMODE5 = "F";
                    }
                    if (cb_gpc25.SelectedIndex == 1)
                    {
                        if (cb_gpc35.SelectedIndex == 0)
                            CNFMODE5 = "9";

                        if (cb_gpc35.SelectedIndex == 1)
                            CNFMODE5 = "A";

                        if (cb_gpc35.SelectedIndex == 2)
                            CNFMODE5 = "B";
                    }
                }
                if (cb_gpc5.SelectedIndex == 3)
                {
                    CNFMODE5 = "0";
                }
                #endregion

                #region Pin6
                // Pin 6's digit is seventh from the right in CRL, with mask weight 64.
                if (cb_gpc6.SelectedIndex == 0)
                {
                    if (cb_gpc26.SelectedIndex == 0)
                    {
                        CNFMODE6 = "4";
                    }
                    if (cb_gpc26.SelectedIndex == 1)
                    {
                        CNFMODE6 = "8";
                        // 64 is 0x40. Combined with pin 0 (1), the mask is 65, printed as
                        // 0x00000041.
                        BSRR += 64;
                    }
                    if (cb_gpc26.SelectedIndex == 2)
                    {
                        CNFMODE6 = "8";
                        BRR += 64;
                    }
                }
                if (cb_gpc6.SelectedIndex == 1)
                {
                    if (cb_gpc26.SelectedIndex == 0)
                    {
                        if (cb_gpc36.SelectedIndex == 0)
                            CNFMODE6 = "5";

                        if (cb_gpc36.SelectedIndex == 1)
                            CNFMODE6 = "6";

                        if (cb_gpc36.SelectedIndex == 2)
                            CNFMODE6 = "7";
                    }
                    if (cb_gpc26.SelectedIndex == 1)
                    {
                        if (cb_gpc36.SelectedIndex == 0)
                            CNFMODE6 = "1";

                        if (cb_gpc36.SelectedIndex == 1)
                            CNFMODE6 = "2";

                        if (cb_gpc36.SelectedIndex == 2)
                            CNFMODE6 = "3";
                    }
                }
                // With first combo 2, the same second and third selections always give a digit 8
                // higher than with first combo 1, for example 6 becomes E.
                if (cb_gpc6.SelectedIndex == 2)
                {
                    if (cb_gpc26.SelectedIndex == 0)
                    {
                        if (cb_gpc36.SelectedIndex == 0)
                            CNFMODE6 = "D";

                        if (cb_gpc36.SelectedIndex == 1)
                            CNFMODE6 = "E";

                        if (cb_gpc36.SelectedIndex == 2)
                            CNFMODE6 = "F";
                    }
                    if (cb_gpc26.SelectedIndex == 1)
                    {
                        if (cb_gpc36.SelectedIndex == 0)
                            CNFMODE6 = "9";

                        if (cb_gpc36.SelectedIndex == 1)
                            CNFMODE6 = "A";

                        if (cb_gpc36.SelectedIndex == 2)
                            CNFMODE6 = "B";
                    }
                }
                if (cb_gpc6.SelectedIndex == 3)
                {
                    CNFMODE6 = "0";
                }
                #endregion

                #region Pin7
                // Pin 7 supplies the leftmost, most significant digit of the CRL literal. Its
                // weight 128 is the highest bit the CRL pins contribute to the masks.
                if (cb_gpc7.SelectedIndex == 0)
                {
                    if (cb_gpc27.SelectedIndex == 0)
                    {
                        CNFMODE7 = "4";
                    }
                    if (cb_gpc27.SelectedIndex == 1)
                    {
                        CNFMODE7 = "8";
                        // Pins 4 to 7 all set give 16 + 32 + 64 + 128 = 240, printed as
                        // 0x000000F0.
                        BSRR += 128;
                    }
                    if (cb_gpc27.SelectedIndex == 2)
                    {
                        CNFMODE7 = "8";
                        BRR += 128;
                    }
                }
                if (cb_gpc7.SelectedIndex == 1)
                {
                    if (cb_gpc27.SelectedIndex == 0)
                    {
                        if (cb_gpc37.SelectedIndex == 0)
                            CNFMODE7 = "5";

                        if (cb_gpc37.SelectedIndex == 1)
                            CNFMODE7 = "6";

                        if (cb_gpc37.SelectedIndex == 2)
                            CNFMODE7 = "7";
                    }
                    if (cb_gpc27.SelectedIndex == 1)
                    {
                        if (cb_gpc37.SelectedIndex == 0)
                            CNFMODE7 = "1";

                        if (cb_gpc37.SelectedIndex == 1)
                            CNFMODE7 = "2";

                        if (cb_gpc37.SelectedIndex == 2)
                            CNFMODE7 = "3";
                    }
                }
                if (cb_gpc7.SelectedIndex == 2)
                {
                    if (cb_gpc27.SelectedIndex == 0)
                    {
                        if (cb_gpc37.SelectedIndex == 0)
                            CNFMODE7 = "D";

                        if (cb_gpc37.SelectedIndex == 1)
                            CNFMODE7 = "E";

                        if (cb_gpc37.SelectedIndex == 2)
                            CNFMODE7 = "F";
                    }
                    if (cb_gpc27.SelectedIndex == 1)
                    {
                        if (cb_gpc37.SelectedIndex == 0)
                            CNFMODE7 = "9";

                        if (cb_gpc37.SelectedIndex == 1)
                            CNFMODE7 = "A";

                        if (cb_gpc37.SelectedIndex == 2)
                            CNFMODE7 = "B";
                    }
                }
                // With every CRL pin at index 3 the literal becomes 0x00000000, since each pin
                // contributes its 0 digit.
                if (cb_gpc7.SelectedIndex == 3)
                {
                    CNFMODE7 = "0";
                }
                #endregion

                #region Pin8
                // Pin 8 is the first pin whose digit goes into CRH. It is the rightmost digit
                // there, just as pin 0 is in CRL.
                if (cb_gpc8.SelectedIndex == 0)
                {
                    if (cb_gpc28.SelectedIndex == 0)
                    {
                        CNFMODE8 = "4";
                    }
                    if (cb_gpc28.SelectedIndex == 1)
                    {
                        CNFMODE8 = "8";
                        // Weight 256 is 0x100, the first pin whose bit reaches the third hex digit
                        // of the masks.
                        BSRR += 256;
                    }
                    if (cb_gpc28.SelectedIndex == 2)
                    {
                        CNFMODE8 = "8";
                        BRR += 256;
                    }
                }
                if (cb_gpc8.SelectedIndex == 1)
                {
                    if (cb_gpc28.SelectedIndex == 0)
                    {
                        if (cb_gpc38.SelectedIndex == 0)
                            CNFMODE8 = "5";

                        if (cb_gpc38.SelectedIndex == 1)
                            CNFMODE8 = "6";

                        if (cb_gpc38.SelectedIndex == 2)
                            CNFMODE8 = "7";
                    }
                    if (cb_gpc28.SelectedIndex == 1)
                    {
                        if (cb_gpc38.SelectedIndex == 0)
                            CNFMODE8 = "1";

                        if (cb_gpc38.SelectedIndex == 1)
                            CNFMODE8 = "2";

                        if (cb_gpc38.SelectedIndex == 2)
                            CNFMODE8 = "3";
                    }
                }
                // Example for pin 8: first 2, second 1, third 0 gives 1 + 0 + 8 = 9.
                if (cb_gpc8.SelectedIndex == 2)
                {
                    if (cb_gpc28.SelectedIndex == 0)
                    {
                        if (cb_gpc38.SelectedIndex == 0)
                            CNFMODE8 = "D";

                        if (cb_gpc38.SelectedIndex == 1)
                            CNFMODE8 = "E";

                        if (cb_gpc38.SelectedIndex == 2)
                            CNFMODE8 = "F";
                    }
                    if (cb_gpc28.SelectedIndex == 1)
                    {
                        if (cb_gpc38.SelectedIndex == 0)
                            CNFMODE8 = "9";

                        if (cb_gpc38.SelectedIndex == 1)
                            CNFMODE8 = "A";

                        if (cb_gpc38.SelectedIndex == 2)
                            CNFMODE8 = "B";
                    }
                }
                if (cb_gpc8.SelectedIndex == 3)
                {
                    CNFMODE8 = "0";
                }
                #endregion

                #region Pin9
                // Pin 9's digit is second from the right in CRH, with mask weight 512.
                if (cb_gpc9.SelectedIndex == 0)
                {
                    if (cb_gpc29.SelectedIndex == 0)
                    {
                        CNFMODE9 = "4";
                    }
                    if (cb_gpc29.SelectedIndex == 1)
                    {
                        CNFMODE9 = "8";
                        // 512 is 0x200. Pins 8 and 9 together give 768, printed as 0x00000300.
                        BSRR += 512;
                    }
                    if (cb_gpc29.SelectedIndex == 2)
                    {
                        CNFMODE9 = "8";
                        BRR += 512;
                    }
                }
                // The output groups read the third combo, cb_gpc39, only inside a matching
                // second-combo branch.
                if (cb_gpc9.SelectedIndex == 1)
                {
                    if (cb_gpc29.SelectedIndex == 0)
                    {
                        if (cb_gpc39.SelectedIndex == 0)
                            CNFMODE9 = "5";

                        if (cb_gpc39.SelectedIndex == 1)
                            CNFMODE9 = "6";

                        if (cb_gpc39.SelectedIndex == 2)
                            CNFMODE9 = "7";
                    }
                    if (cb_gpc29.SelectedIndex == 1)
                    {
                        if (cb_gpc39.SelectedIndex == 0)
                            CNFMODE9 = "1";

                        if (cb_gpc39.SelectedIndex == 1)
                            CNFMODE9 = "2";

                        if (cb_gpc39.SelectedIndex == 2)
                            CNFMODE9 = "3";
                    }
                }
                if (cb_gpc9.SelectedIndex == 2)
                {
                    if (cb_gpc29.SelectedIndex == 0)
                    {
                        if (cb_gpc39.SelectedIndex == 0)
                            CNFMODE9 = "D";

                        if (cb_gpc39.SelectedIndex == 1)
                            CNFMODE9 = "E";

                        if (cb_gpc39.SelectedIndex == 2)
                            CNFMODE9 = "F";
                    }
                    if (cb_gpc29.SelectedIndex == 1)
                    {
                        if (cb_gpc39.SelectedIndex == 0)
                            CNFMODE9 = "9";

                        if (cb_gpc39.SelectedIndex == 1)
                            CNFMODE9 = "A";

                        if (cb_gpc39.SelectedIndex == 2)
                            CNFMODE9 = "B";
                    }
                }
                if (cb_gpc9.SelectedIndex == 3)
                {
                    CNFMODE9 = "0";
                }
                #endregion

                #region Pin10
                // The combo names join the pin number directly after the prefix, so cb_gpc210 and
                // cb_gpc310 belong to pin 10, not to pin 0 or pin 2. Pin 10's digit is third from
                // the right in CRH.
                if (cb_gpc10.SelectedIndex == 0)
                {
                    if (cb_gpc210.SelectedIndex == 0)
                    {
                        CNFMODE10 = "4";
                    }
                    if (cb_gpc210.SelectedIndex == 1)
                    {
                        CNFMODE10 = "8";
                        // Weight 1024 is 0x400.
                        BSRR += 1024;
                    }
                    if (cb_gpc210.SelectedIndex == 2)
                    {
                        CNFMODE10 = "8";
                        BRR += 1024;
                    }
                }
                if (cb_gpc10.SelectedIndex == 1)
                {
                    if (cb_gpc210.SelectedIndex == 0)
                    {
                        if (cb_gpc310.SelectedIndex == 0)
                            CNFMODE10 = "5";

                        if (cb_gpc310.SelectedIndex == 1)
                            CNFMODE10 = "6";

                        if (cb_gpc310.SelectedIndex == 2)
                            CNFMODE10 = "7";
                    }
                    if (cb_gpc210.SelectedIndex == 1)
                    {
                        if (cb_gpc310.SelectedIndex == 0)
                            CNFMODE10 = "1";

                        if (cb_gpc310.SelectedIndex == 1)
                            CNFMODE10 = "2";

                        if (cb_gpc310.SelectedIndex == 2)
                            CNFMODE10 = "3";
                    }
                }
                // First 2, second 0, third 2 gives 1 + 2 + 4 + 8 = 15, written F, the largest
                // digit the tree produces.
                if (cb_gpc10.SelectedIndex == 2)
                {
                    if (cb_gpc210.SelectedIndex == 0)
                    {
                        if (cb_gpc310.SelectedIndex == 0)
                            CNFMODE10 = "D";

                        if (cb_gpc310.SelectedIndex == 1)
                            CNFMODE10 = "E";

                        if (cb_gpc310.SelectedIndex == 2)
                            CNFMODE10 = "F";
                    }
                    if (cb_gpc210.SelectedIndex == 1)
                    {
                        if (cb_gpc310.SelectedIndex == 0)
                            CNFMODE10 = "9";

                        if (cb_gpc310.SelectedIndex == 1)
                            CNFMODE10 = "A";

                        if (cb_gpc310.SelectedIndex == 2)
                            CNFMODE10 = "B";
                    }
                }
                if (cb_gpc10.SelectedIndex == 3)
                {
                    CNFMODE10 = "0";
                }
                #endregion

                #region Pin11
                // Pin 11 uses cb_gpc11, cb_gpc211 and cb_gpc311, and its digit is fourth from the
                // right in CRH.
                if (cb_gpc11.SelectedIndex == 0)
                {
                    if (cb_gpc211.SelectedIndex == 0)
                    {
                        CNFMODE11 = "4";
                    }
                    if (cb_gpc211.SelectedIndex == 1)
                    {
                        CNFMODE11 = "8";
                        // Weight 2048 is 0x800. Pins 8 to 11 all set give 3840, printed as
                        // 0x00000F00.
                        BSRR += 2048;
                    }
                    if (cb_gpc211.SelectedIndex == 2)
                    {
                        CNFMODE11 = "8";
                        BRR += 2048;
                    }
                }
                if (cb_gpc11.SelectedIndex == 1)
                {
                    if (cb_gpc211.SelectedIndex == 0)
                    {
                        if (cb_gpc311.SelectedIndex == 0)
                            CNFMODE11 = "5";

                        if (cb_gpc311.SelectedIndex == 1)
                            CNFMODE11 = "6";

                        if (cb_gpc311.SelectedIndex == 2)
                            CNFMODE11 = "7";
                    }
                    if (cb_gpc211.SelectedIndex == 1)
                    {
                        if (cb_gpc311.SelectedIndex == 0)
                            CNFMODE11 = "1";

                        if (cb_gpc311.SelectedIndex == 1)
                            CNFMODE11 = "2";

                        if (cb_gpc311.SelectedIndex == 2)
                            CNFMODE11 = "3";
                    }
                }
                if (cb_gpc11.SelectedIndex == 2)
                {
                    if (cb_gpc211.SelectedIndex == 0)
                    {
                        if (cb_gpc311.SelectedIndex == 0)
                            CNFMODE11 = "D";

                        if (cb_gpc311.SelectedIndex == 1)
                            CNFMODE11 = "E";

                        if (cb_gpc311.SelectedIndex == 2)
                            CNFMODE11 = "F";
                    }
                    if (cb_gpc211.SelectedIndex == 1)
                    {
                        if (cb_gpc311.SelectedIndex == 0)
                            CNFMODE11 = "9";

                        if (cb_gpc311.SelectedIndex == 1)
                            CNFMODE11 = "A";

                        if (cb_gpc311.SelectedIndex == 2)
                            CNFMODE11 = "B";
                    }
                }
                if (cb_gpc11.SelectedIndex == 3)
                {
                    CNFMODE11 = "0";
                }
                #endregion

                #region Pin12
                // Pin 12's digit is fifth from the right in CRH. Its weight 4096 starts the fourth
                // hex digit of the masks.
                if (cb_gpc12.SelectedIndex == 0)
                {
                    if (cb_gpc212.SelectedIndex == 0)
                    {
                        CNFMODE12 = "4";
                    }
                    if (cb_gpc212.SelectedIndex == 1)
                    {
                        CNFMODE12 = "8";
                        // 4096 alone prints as 0x00001000.
                        BSRR += 4096;
                    }
                    if (cb_gpc212.SelectedIndex == 2)
                    {
                        CNFMODE12 = "8";
                        BRR += 4096;
                    }
                }
                if (cb_gpc12.SelectedIndex == 1)
                {
                    if (cb_gpc212.SelectedIndex == 0)
                    {
                        if (cb_gpc312.SelectedIndex == 0)
                            CNFMODE12 = "5";

                        if (cb_gpc312.SelectedIndex == 1)
                            CNFMODE12 = "6";

                        if (cb_gpc312.SelectedIndex == 2)
                            CNFMODE12 = "7";
                    }
                    if (cb_gpc212.SelectedIndex == 1)
                    {
                        if (cb_gpc312.SelectedIndex == 0)
                            CNFMODE12 = "1";

                        if (cb_gpc312.SelectedIndex == 1)
                            CNFMODE12 = "2";

                        if (cb_gpc312.SelectedIndex == 2)
                            CNFMODE12 = "3";
                    }
                }
                if (cb_gpc12.SelectedIndex == 2)
                {
                    if (cb_gpc212.SelectedIndex == 0)
                    {
                        if (cb_gpc312.SelectedIndex == 0)
                            CNFMODE12 = "D";

                        if (cb_gpc312.SelectedIndex == 1)
                            CNFMODE12 = "E";

                        if (cb_gpc312.SelectedIndex == 2)
                            CNFMODE12 = "F";
                    }
                    if (cb_gpc212.SelectedIndex == 1)
                    {
                        if (cb_gpc312.SelectedIndex == 0)
                            CNFMODE12 = "9";

                        if (cb_gpc312.SelectedIndex == 1)
                            CNFMODE12 = "A";

                        if (cb_gpc312.SelectedIndex == 2)
                            CNFMODE12 = "B";
                    }
                }
                if (cb_gpc12.SelectedIndex == 3)
                {
                    CNFMODE12 = "0";
                }
                #endregion

                #region Pin13
                // Pin 13's digit is sixth from the right in CRH, with mask weight 8192.
                if (cb_gpc13.SelectedIndex == 0)
                {
                    if (cb_gpc213.SelectedIndex == 0)
                    {
                        CNFMODE13 = "4";
                    }
                    if (cb_gpc213.SelectedIndex == 1)
                    {
                        CNFMODE13 = "8";
                        // 8192 is 0x2000. With pin 0 also set, BSRR is 8193, printed as
                        // 0x00002001.
                        BSRR += 8192;
                    }
                    if (cb_gpc213.SelectedIndex == 2)
                    {
                        CNFMODE13 = "8";
                        BRR += 8192;
                    }
                }
                if (cb_gpc13.SelectedIndex == 1)
                {
                    if (cb_gpc213.SelectedIndex == 0)
                    {
                        if (cb_gpc313.SelectedIndex == 0)
                            CNFMODE13 = "5";

                        if (cb_gpc313.SelectedIndex == 1)
                            CNFMODE13 = "6";

                        if (cb_gpc313.SelectedIndex == 2)
                            CNFMODE13 = "7";
                    }
                    if (cb_gpc213.SelectedIndex == 1)
                    {
                        if (cb_gpc313.SelectedIndex == 0)
                            CNFMODE13 = "1";

                        if (cb_gpc313.SelectedIndex == 1)
                            CNFMODE13 = "2";

                        if (cb_gpc313.SelectedIndex == 2)
                            CNFMODE13 = "3";
                    }
                }
                if (cb_gpc13.SelectedIndex == 2)
                {
                    if (cb_gpc213.SelectedIndex == 0)
                    {
                        if (cb_gpc313.SelectedIndex == 0)
                            CNFMODE13 = "D";

                        if (cb_gpc313.SelectedIndex == 1)
                            CNFMODE13 = "E";

                        if (cb_gpc313.SelectedIndex == 2)
                            CNFMODE13 = "F";
                    }
                    if (cb_gpc213.SelectedIndex == 1)
                    {
                        if (cb_gpc313.SelectedIndex == 0)
                            CNFMODE13 = "9";

                        if (cb_gpc313.SelectedIndex == 1)
                            CNFMODE13 = "A";

                        if (cb_gpc313.SelectedIndex == 2)
                            CNFMODE13 = "B";
                    }
                }
                if (cb_gpc13.SelectedIndex == 3)
                {
                    CNFMODE13 = "0";
                }
                #endregion

                #region Pin14
                // Pin 14's digit is seventh from the right in CRH, with mask weight 16384.
                if (cb_gpc14.SelectedIndex == 0)
                {
                    if (cb_gpc214.SelectedIndex == 0)
                    {
                        CNFMODE14 = "4";
                    }
                    if (cb_gpc214.SelectedIndex == 1)
                    {
                        CNFMODE14 = "8";
                        // 16384 is 0x4000.
                        BSRR += 16384;
                    }
                    if (cb_gpc214.SelectedIndex == 2)
                    {
                        CNFMODE14 = "8";
                        BRR += 16384;
                    }
                }
                if (cb_gpc14.SelectedIndex == 1)
                {
                    if (cb_gpc214.SelectedIndex == 0)
                    {
                        if (cb_gpc314.SelectedIndex == 0)
                            CNFMODE14 = "5";

                        if (cb_gpc314.SelectedIndex == 1)
                            CNFMODE14 = "6";

                        if (cb_gpc314.SelectedIndex == 2)
                            CNFMODE14 = "7";
                    }
                    if (cb_gpc214.SelectedIndex == 1)
                    {
                        if (cb_gpc314.SelectedIndex == 0)
                            CNFMODE14 = "1";

                        if (cb_gpc314.SelectedIndex == 1)
                            CNFMODE14 = "2";

                        if (cb_gpc314.SelectedIndex == 2)
                            CNFMODE14 = "3";
                    }
                }
                if (cb_gpc14.SelectedIndex == 2)
                {
                    if (cb_gpc214.SelectedIndex == 0)
                    {
                        if (cb_gpc314.SelectedIndex == 0)
                            CNFMODE14 = "D";

                        if (cb_gpc314.SelectedIndex == 1)
                            CNFMODE14 = "E";

                        if (cb_gpc314.SelectedIndex == 2)
                            CNFMODE14 = "F";
                    }
                    if (cb_gpc214.SelectedIndex == 1)
                    {
                        if (cb_gpc314.SelectedIndex == 0)
                            CNFMODE14 = "9";

                        if (cb_gpc314.SelectedIndex == 1)
                            CNFMODE14 = "A";

                        if (cb_gpc314.SelectedIndex == 2)
                            CNFMODE14 = "B";
                    }
                }
                if (cb_gpc14.SelectedIndex == 3)
                {
                    CNFMODE14 = "0";
                }
                #endregion

                #region Pin15
                // Pin 15 supplies the leftmost digit of the CRH literal.
                if (cb_gpc15.SelectedIndex == 0)
                {
                    if (cb_gpc215.SelectedIndex == 0)
                    {
                        CNFMODE15 = "4";
                    }
                    if (cb_gpc215.SelectedIndex == 1)
                    {
                        CNFMODE15 = "8";
                        // 32768 is 0x8000, the highest weight any pin adds. With all sixteen pins
                        // in one mask the sum is 65535, printed as 0x0000FFFF, so the eight-digit
                        // field is never exceeded.
                        BSRR += 32768;
                    }
                    if (cb_gpc215.SelectedIndex == 2)
                    {
                        CNFMODE15 = "8";
                        BRR += 32768;
                    }
                }
                if (cb_gpc15.SelectedIndex == 1)
                {
                    if (cb_gpc215.SelectedIndex == 0)
                    {
                        if (cb_gpc315.SelectedIndex == 0)
                            CNFMODE15 = "5";

                        if (cb_gpc315.SelectedIndex == 1)
                            CNFMODE15 = "6";

                        if (cb_gpc315.SelectedIndex == 2)
                            CNFMODE15 = "7";
                    }
                    if (cb_gpc215.SelectedIndex == 1)
                    {
                        if (cb_gpc315.SelectedIndex == 0)
                            CNFMODE15 = "1";

                        if (cb_gpc315.SelectedIndex == 1)
                            CNFMODE15 = "2";

                        if (cb_gpc315.SelectedIndex == 2)
                            CNFMODE15 = "3";
                    }
                }
                if (cb_gpc15.SelectedIndex == 2)
                {
                    if (cb_gpc215.SelectedIndex == 0)
                    {
                        if (cb_gpc315.SelectedIndex == 0)
                            CNFMODE15 = "D";

                        if (cb_gpc315.SelectedIndex == 1)
                            CNFMODE15 = "E";

                        if (cb_gpc315.SelectedIndex == 2)
                            CNFMODE15 = "F";
                    }
                    if (cb_gpc215.SelectedIndex == 1)
                    {
                        if (cb_gpc315.SelectedIndex == 0)
                            CNFMODE15 = "9";

                        if (cb_gpc315.SelectedIndex == 1)
                            CNFMODE15 = "A";

                        if (cb_gpc315.SelectedIndex == 2)
                            CNFMODE15 = "B";
                    }
                }
                // Index 3 for pin 15 puts 0 in the most significant CRH digit.
                if (cb_gpc15.SelectedIndex == 3)
                {
                    CNFMODE15 = "0";
                }
                #endregion

                // A BSRR line is emitted only when at least one pin chose the set option. X8 pads
                // to eight uppercase hex digits, so pins 0 and 13 give GPIOC->BSRR = 0x00002001;
                if (BSRR > 0)
                {
                    GPIOC_BSRR = "\nGPIOC->BSRR = 0x";
                    GPIOC_BSRR += BSRR.ToString("X8");
                    GPIOC_BSRR += ";";
                    str_GPIOC += GPIOC_BSRR;
                }
                // Likewise for BRR, which is appended after BSRR. If no pin chose the clear
                // option, the line is left out rather than written as zero.
                if (BRR > 0)
                {
                    GPIOC_BRR = "\nGPIOC->BRR = 0x";
                    GPIOC_BRR += BRR.ToString("X8");
                    GPIOC_BRR += ";";
                    str_GPIOC += GPIOC_BRR;
                }
                // Pin 15 is concatenated first, so it becomes the most significant hex digit. With
                // every pin at 4 this gives GPIOC->CRH = 0x44444444; and with pin 8 alone at B it
                // gives 0x4444444B; CRH is emitted before CRL.
                str_GPIOC += "\nGPIOC->CRH = 0x" + CNFMODE15 + CNFMODE14 + CNFMODE13
                    + CNFMODE12 + CNFMODE11 + CNFMODE10 + CNFMODE9 + CNFMODE8 + ";";
                // Same layout for pins 7 down to 0, with pin 0 as the last digit. The 0x prefix
                // and semicolon are added even when some digits are empty.
                str_GPIOC += "\nGPIOC->CRL = 0x" + CNFMODE7 + CNFMODE6 + CNFMODE5 + CNFMODE4 + CNFMODE3
                    + CNFMODE2 + CNFMODE1 + CNFMODE0 + ";";

                // When port D or E is also selected, their text is expected to follow this block,
                // so no closing brace is written here.
                if ((chBox_D.Checked == true) | chBox_E.Checked == true)
                {
                    V.Out_str_GPIOC += str_GPIOC;
                }
                else
                {
                    // The left operand is already a string, so each char is appended as a
                    // character rather than added as a number. The result is a newline, a closing
                    // brace and two more newlines after the block.
                    V.Out_str_GPIOC += str_GPIOC + '\n' + '}' + '\n' + '\n';
                }
            }
        }
        #endregion
    }
}
