/*
 * Builds the C setup text for port E from the form's per-pin combo boxes, but only while the port
 * E checkbox is ticked, and stores the result in V.Out_str_GPIOE. Each of pins 0 to 15 has three
 * boxes: cb_gpeN picks one of four branches, the second box picks a sub-case, and in two branches
 * the third box makes the last choice. Together they select one hex digit for that pin. Branch-0
 * sub-cases can also add the pin's bit to a set mask or a reset mask. The block is written as a
 * clock-enable line, then optional BSRR and BRR lines, then the CRH and CRL literals built from
 * the sixteen digits.
 */
using System.Windows.Forms;

namespace Wiz_ARM
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads only the current state of the form's controls and writes only V.Out_str_GPIOE;
        /// nothing is returned, so a caller reads that field after the call. Each pin is handled by
        /// a run of separate if statements rather than else-if chains. Because the indices tested
        /// are mutually exclusive, at most one assignment per pin digit takes effect.
        /// </summary>
        private void Out_string_GPIOE()
        {
            // CNFMODE0 to CNFMODE15 hold one hex digit each for pins 0 to 15 in order. They start
            // empty. A pin whose box indices match no case keeps the empty string
            // and adds no character to its register literal.
            string CNFMODE0 = "";
            string CNFMODE1 = "";
            string CNFMODE2 = "";
            string CNFMODE3 = "";
            string CNFMODE4 = "";
            string CNFMODE5 = "";
            string CNFMODE6 = "";
            string CNFMODE7 = "";
            string CNFMODE8 = "";
            string CNFMODE9 = "";
            string CNFMODE10 = "";
            string CNFMODE11 = "";
            string CNFMODE12 = "";
            string CNFMODE13 = "";
            string CNFMODE14 = "";
            string CNFMODE15 = "";
            // str_GPIOE collects the whole emitted block. Every piece appended to it begins with a
            // newline, so the block never shares a line with text placed before it.
            string str_GPIOE = "";
            // Text forms of the two masks. Each is built only when the matching integer is
            // non-zero.
            string GPIOE_BSRR = "";
            string GPIOE_BRR = "";

            // Bit masks in which bit n stands for pin n, built by adding that pin's weight 1 << n
            // (1, 2, 4 ... 32768). Each pin adds its weight at most once and to only one of the
            // two masks, so the addition acts as a bitwise OR and neither mask can exceed 0xFFFF.
            int GPIOE_BSRR_I = 0;
            int GPIOE_BRR_I = 0;

            // Cleared first because the output is later appended with +=. Without this, a second
            // call would add a new copy after the old one, and unticking port E would leave stale
            // text in place.
            V.Out_str_GPIOE = "";
            
            // Everything below runs only with port E selected. Otherwise the field stays empty and
            // none of the pin boxes are read.
            if (chBox_E.Checked)
            {
                // The single | is the non-short-circuit OR on bools, so all four checkboxes are
                // read; the result is the same as with ||. The extra newline puts a blank line
                // ahead of this block only when another of those ports is also chosen.
                if (chBox_A.Checked | chBox_B.Checked | chBox_C.Checked | chBox_D.Checked)
                {
                    str_GPIOE += "\n";
                }
                
                // The clock line is placed first so the emitted C enables the port clock before
                // any of its registers are written.
                str_GPIOE += "\nRCC->APB2ENR |= RCC_APB2ENR_IOPEEN;   // enable clock for GPIOE";

                // Pin 0, branch 0 of cb_gpe0. In this branch cb_gpe30 is never read. Index 0 of
                // cb_gpe20 gives digit 4, and indices 1 and 2 both give digit 8; the only
                // difference between those two is the mask bit recorded for the pin.
                if (cb_gpe0.SelectedIndex == 0)
                {
                    if (cb_gpe20.SelectedIndex == 0)
                    {
                        CNFMODE0 = "4";
                    }
                    if (cb_gpe20.SelectedIndex == 1)
                    {
                        CNFMODE0 = "8";
                        // Weight 1 is bit 0. If only pin 0 takes this case, the BSRR line reads
                        // 0x00000001.
                        GPIOE_BSRR_I += 1;
                    }
                    if (cb_gpe20.SelectedIndex == 2)
                    {
                        CNFMODE0 = "8";
                        // The same weight goes into the reset mask instead. The cb_gpe20 cases
                        // exclude each other, so pin 0 can never be in both masks.
                        GPIOE_BRR_I += 1;
                    }
                }
                // Branch 1. Index 0 of cb_gpe20 leads to digits 5 to 7 and index 1 to digits 1 to
                // 3. In both, cb_gpe30 indices 0, 1 and 2 set the low two bits to 01, 10 and 11.
                // So 5 (0101) and 1 (0001) differ only in bit 2. Index 2 of cb_gpe20 has no case
                // in this branch and leaves CNFMODE0 empty.
                if (cb_gpe0.SelectedIndex == 1)
                {
                    if (cb_gpe20.SelectedIndex == 0)
                    {
                        if (cb_gpe30.SelectedIndex == 0)
                        {
                            CNFMODE0 = "5";
                        }
                        if (cb_gpe30.SelectedIndex == 1)
                        {
                            CNFMODE0 = "6";
                        }
                        if (cb_gpe30.SelectedIndex == 2)
                        {
                            CNFMODE0 = "7";
                        }
                    }
                    if (cb_gpe20.SelectedIndex == 1)
                    {
                        if (cb_gpe30.SelectedIndex == 0)
                        {
                            CNFMODE0 = "1";
                        }
                        if (cb_gpe30.SelectedIndex == 1)
                        {
                            CNFMODE0 = "2";
                        }
                        if (cb_gpe30.SelectedIndex == 2)
                        {
                            CNFMODE0 = "3";
                        }
                    }
                }
                // Branch 2 is branch 1 with bit 3 added. Index 0 of cb_gpe20 gives D, E, F (1101,
                // 1110, 1111) and index 1 gives 9, A, B (1001, 1010, 1011). For example, cb_gpe20
                // index 1 with cb_gpe30 index 2 gives B.
                if (cb_gpe0.SelectedIndex == 2)
                {
                    if (cb_gpe20.SelectedIndex == 0)
                    {
                        if (cb_gpe30.SelectedIndex == 0)
                        {
                            CNFMODE0 = "D";
                        }
                        if (cb_gpe30.SelectedIndex == 1)
                        {
                            CNFMODE0 = "E";
                        }
                        if (cb_gpe30.SelectedIndex == 2)
                        {
                            CNFMODE0 = "F";
                        }
                    }
                    if (cb_gpe20.SelectedIndex == 1)
                    {
                        if (cb_gpe30.SelectedIndex == 0)
                        {
                            CNFMODE0 = "9";
                        }
                        if (cb_gpe30.SelectedIndex == 1)
                        {
                            CNFMODE0 = "A";
                        }
                        if (cb_gpe30.SelectedIndex == 2)
                        {
                            CNFMODE0 = "B";
                        }
                    }
                }
                // Branch 3 gives digit 0, with all four bits clear, and reads neither sub-box.
                if (cb_gpe0.SelectedIndex == 3)
                {
                    CNFMODE0 = "0";
                }
                // Pin 1 repeats the pin 0 table using cb_gpe1, cb_gpe21 and cb_gpe31, and writes
                // CNFMODE1. The only other change is the mask weight, which is 2.
                if (cb_gpe1.SelectedIndex == 0)
                {
                    if (cb_gpe21.SelectedIndex == 0)
                    {
                        CNFMODE1 = "4";
                    }
                    if (cb_gpe21.SelectedIndex == 1)
                    {
                        CNFMODE1 = "8";
                        // Weight 2 is bit 1. With pins 0 and 1 both in this set case, the mask is
                        // 1 + 2 = 3, emitted as 0x00000003.
                        GPIOE_BSRR_I += 2;
                    }
                    if (cb_gpe21.SelectedIndex == 2)
                    {
                        CNFMODE1 = "8";
                        // Reset-mask case for pin 1. With pin 0 in the set mask and pin 1 here,
                        // the output is BSRR 0x00000001 and BRR 0x00000002.
                        GPIOE_BRR_I += 2;
                    }
                }
                // Branch 1 for pin 1. For example, cb_gpe21 index 1 with cb_gpe31 index 1 gives CNFMODE1
                // = "2" (0010).
                if (cb_gpe1.SelectedIndex == 1)
                {
                    if (cb_gpe21.SelectedIndex == 0)
                    {
                        if (cb_gpe31.SelectedIndex == 0)
                        {
                            CNFMODE1 = "5";
                        }
                        if (cb_gpe31.SelectedIndex == 1)
                        {
                            CNFMODE1 = "6";
                        }
                        if (cb_gpe31.SelectedIndex == 2)
                        {
                            CNFMODE1 = "7";
                        }
                    }
                    if (cb_gpe21.SelectedIndex == 1)
                    {
                        if (cb_gpe31.SelectedIndex == 0)
                        {
                            CNFMODE1 = "1";
                        }
                        if (cb_gpe31.SelectedIndex == 1)
                        {
                            CNFMODE1 = "2";
                        }
                        if (cb_gpe31.SelectedIndex == 2)
                        {
                            CNFMODE1 = "3";
                        }
                    }
                }
                // Branch 2 for pin 1. For example, cb_gpe21 index 0 with cb_gpe31 index 0 gives D
                // (1101).
                if (cb_gpe1.SelectedIndex == 2)
                {
                    if (cb_gpe21.SelectedIndex == 0)
                    {
                        if (cb_gpe31.SelectedIndex == 0)
                        {
                            CNFMODE1 = "D";
                        }
                        if (cb_gpe31.SelectedIndex == 1)
                        {
                            CNFMODE1 = "E";
                        }
                        if (cb_gpe31.SelectedIndex == 2)
                        {
                            CNFMODE1 = "F";
                        }
                    }
                    if (cb_gpe21.SelectedIndex == 1)
                    {
                        if (cb_gpe31.SelectedIndex == 0)
                        {
                            CNFMODE1 = "9";
                        }
                        if (cb_gpe31.SelectedIndex == 1)
                        {
                            CNFMODE1 = "A";
                        }
                        if (cb_gpe31.SelectedIndex == 2)
                        {
                            CNFMODE1 = "B";
                        }
                    }
                }
                // Digit 0 for pin 1 fills the second hex position from the right of the CRL
                // literal.
                if (cb_gpe1.SelectedIndex == 3)
                {
                    CNFMODE1 = "0";
                }
                // Pin 2 uses CNFMODE2, boxes cb_gpe2, cb_gpe22 and cb_gpe32, and weight 4. cb_gpe2
                // is pin 2's first box, while cb_gpe20 and cb_gpe22 are the second boxes of pins 0
                // and 2; only the prefix is shared.
                if (cb_gpe2.SelectedIndex == 0)
                {
                    if (cb_gpe22.SelectedIndex == 0)
                    {
                        CNFMODE2 = "4";
                    }
                    if (cb_gpe22.SelectedIndex == 1)
                    {
                        CNFMODE2 = "8";
                        // Weight 4 is bit 2. With pins 0 and 2 in the set case, the mask is 1 + 4
                        // = 5, i.e. 0x00000005.
                        GPIOE_BSRR_I += 4;
                    }
                    if (cb_gpe22.SelectedIndex == 2)
                    {
                        CNFMODE2 = "8";
                        // Reset-mask case for pin 2. With pins 1 and 2 both here, BRR becomes 2 +
                        // 4 = 6, or 0x00000006.
                        GPIOE_BRR_I += 4;
                    }
                }
                // Branch 1 for pin 2. For example, cb_gpe22 index 0 with cb_gpe32 index 1 gives CNFMODE2
                // = "6" (0110).
                if (cb_gpe2.SelectedIndex == 1)
                {
                    if (cb_gpe22.SelectedIndex == 0)
                    {
                        if (cb_gpe32.SelectedIndex == 0)
                        {
                            CNFMODE2 = "5";
                        }
                        if (cb_gpe32.SelectedIndex == 1)
                        {
                            CNFMODE2 = "6";
                        }
                        if (cb_gpe32.SelectedIndex == 2)
                        {
                            CNFMODE2 = "7";
                        }
                    }
                    if (cb_gpe22.SelectedIndex == 1)
                    {
                        if (cb_gpe32.SelectedIndex == 0)
                        {
                            CNFMODE2 = "1";
                        }
                        if (cb_gpe32.SelectedIndex == 1)
                        {
                            CNFMODE2 = "2";
                        }
                        if (cb_gpe32.SelectedIndex == 2)
                        {
                            CNFMODE2 = "3";
                        }
                    }
                }
                // Branch 2 for pin 2. For example, cb_gpe22 index 1 with cb_gpe32 index 0 gives CNFMODE2
                // = "9" (1001).
                if (cb_gpe2.SelectedIndex == 2)
                {
                    if (cb_gpe22.SelectedIndex == 0)
                    {
                        if (cb_gpe32.SelectedIndex == 0)
                        {
                            CNFMODE2 = "D";
                        }
                        if (cb_gpe32.SelectedIndex == 1)
                        {
                            CNFMODE2 = "E";
                        }
                        if (cb_gpe32.SelectedIndex == 2)
                        {
                            CNFMODE2 = "F";
                        }
                    }
                    if (cb_gpe22.SelectedIndex == 1)
                    {
                        if (cb_gpe32.SelectedIndex == 0)
                        {
                            CNFMODE2 = "9";
                        }
                        if (cb_gpe32.SelectedIndex == 1)
                        {
                            CNFMODE2 = "A";
                        }
                        if (cb_gpe32.SelectedIndex == 2)
                        {
                            CNFMODE2 = "B";
                        }
                    }
                }
                // Digit 0 for pin 2 is the third hex position from the right of CRL, bits 8 to 11
                // of that value.
                if (cb_gpe2.SelectedIndex == 3)
                {
                    CNFMODE2 = "0";
                }
                // Pin 3 uses CNFMODE3, boxes cb_gpe3, cb_gpe23 and cb_gpe33, and weight 8. With
                // pin 3, pins 0 to 3 fill the low 16 bits of the CRL value.
                if (cb_gpe3.SelectedIndex == 0)
                {
                    if (cb_gpe23.SelectedIndex == 0)
                    {
                        CNFMODE3 = "4";
                    }
                    if (cb_gpe23.SelectedIndex == 1)
                    {
                        CNFMODE3 = "8";
                        // Weight 8 is bit 3. Pins 0 to 3 all in the set case sum to 15, printed as
                        // 0x0000000F.
                        GPIOE_BSRR_I += 8;
                    }
                    if (cb_gpe23.SelectedIndex == 2)
                    {
                        CNFMODE3 = "8";
                        // Reset-mask case for pin 3. Pins 0 and 3 here give BRR 9, or 0x00000009.
                        GPIOE_BRR_I += 8;
                    }
                }
                // Branch 1 for pin 3. For example, cb_gpe23 index 1 with cb_gpe33 index 2 gives CNFMODE3
                // = "3" (0011).
                if (cb_gpe3.SelectedIndex == 1)
                {
                    if (cb_gpe23.SelectedIndex == 0)
                    {
                        if (cb_gpe33.SelectedIndex == 0)
                        {
                            CNFMODE3 = "5";
                        }
                        if (cb_gpe33.SelectedIndex == 1)
                        {
                            CNFMODE3 = "6";
                        }
                        if (cb_gpe33.SelectedIndex == 2)
                        {
                            CNFMODE3 = "7";
                        }
                    }
                    if (cb_gpe23.SelectedIndex == 1)
                    {
                        if (cb_gpe33.SelectedIndex == 0)
                        {
                            CNFMODE3 = "1";
                        }
                        if (cb_gpe33.SelectedIndex == 1)
                        {
                            CNFMODE3 = "2";
                        }
                        if (cb_gpe33.SelectedIndex == 2)
                        {
                            CNFMODE3 = "3";
                        }
                    }
                }
                // Branch 2 for pin 3. For example, cb_gpe23 index 0 with cb_gpe33 index 2 gives CNFMODE3
                // = "F" (1111).
                if (cb_gpe3.SelectedIndex == 2)
                {
                    if (cb_gpe23.SelectedIndex == 0)
                    {
                        if (cb_gpe33.SelectedIndex == 0)
                        {
                            CNFMODE3 = "D";
                        }
                        if (cb_gpe33.SelectedIndex == 1)
                        {
                            CNFMODE3 = "E";
                        }
                        if (cb_gpe33.SelectedIndex == 2)
                        {
                            CNFMODE3 = "F";
                        }
                    }
                    if (cb_gpe23.SelectedIndex == 1)
                    {
                        if (cb_gpe33.SelectedIndex == 0)
                        {
                            CNFMODE3 = "9";
                        }
                        if (cb_gpe33.SelectedIndex == 1)
                        {
                            CNFMODE3 = "A";
                        }
                        if (cb_gpe33.SelectedIndex == 2)
                        {
                            CNFMODE3 = "B";
                        }
                    }
                }
                if (cb_gpe3.SelectedIndex == 3)
                {
                    CNFMODE3 = "0";
                }
                // Pin 4 uses CNFMODE4, boxes cb_gpe4, cb_gpe24 and cb_gpe34, and weight 16.
                if (cb_gpe4.SelectedIndex == 0)
                {
                    if (cb_gpe24.SelectedIndex == 0)
                    {
                        CNFMODE4 = "4";
                    }
                    if (cb_gpe24.SelectedIndex == 1)
                    {
                        CNFMODE4 = "8";
                        // Weight 16 is bit 4, the first bit of the second mask hex digit. Pin 4
                        // alone gives 0x00000010.
                        GPIOE_BSRR_I += 16;
                    }
                    if (cb_gpe24.SelectedIndex == 2)
                    {
                        CNFMODE4 = "8";
                        // Reset-mask case for pin 4. With pins 0 and 4 both here, BRR is 17, or
                        // 0x00000011.
                        GPIOE_BRR_I += 16;
                    }
                }
                // Branch 1 for pin 4. For example, cb_gpe24 index 0 with cb_gpe34 index 2 gives CNFMODE4
                // = "7" (0111). That digit lands in the fifth position from the right of CRL, bits
                // 16 to 19.
                if (cb_gpe4.SelectedIndex == 1)
                {
                    if (cb_gpe24.SelectedIndex == 0)
                    {
                        if (cb_gpe34.SelectedIndex == 0)
                        {
                            CNFMODE4 = "5";
                        }
                        if (cb_gpe34.SelectedIndex == 1)
                        {
                            CNFMODE4 = "6";
                        }
                        if (cb_gpe34.SelectedIndex == 2)
                        {
                            CNFMODE4 = "7";
                        }
                    }
                    if (cb_gpe24.SelectedIndex == 1)
                    {
                        if (cb_gpe34.SelectedIndex == 0)
                        {
                            CNFMODE4 = "1";
                        }
                        if (cb_gpe34.SelectedIndex == 1)
                        {
                            CNFMODE4 = "2";
                        }
                        if (cb_gpe34.SelectedIndex == 2)
                        {
                            CNFMODE4 = "3";
                        }
                    }
                }
                // Branch 2 for pin 4. cb_gpe24 index 1 with cb_gpe34 index 1 gives CNFMODE4 = "A" (1010).
                if (cb_gpe4.SelectedIndex == 2)
                {
                    if (cb_gpe24.SelectedIndex == 0)
                    {
                        if (cb_gpe34.SelectedIndex == 0)
                        {
                            CNFMODE4 = "D";
                        }
                        if (cb_gpe34.SelectedIndex == 1)
                        {
                            CNFMODE4 = "E";
                        }
                        if (cb_gpe34.SelectedIndex == 2)
                        {
                            CNFMODE4 = "F";
                        }
                    }
                    if (cb_gpe24.SelectedIndex == 1)
                    {
                        if (cb_gpe34.SelectedIndex == 0)
                        {
                            CNFMODE4 = "9";
                        }
                        if (cb_gpe34.SelectedIndex == 1)
                        {
                            CNFMODE4 = "A";
                        }
                        if (cb_gpe34.SelectedIndex == 2)
                        {
                            CNFMODE4 = "B";
                        }
                    }
                }
                if (cb_gpe4.SelectedIndex == 3)
                {
                    CNFMODE4 = "0";
                }
                // Pin 5 uses CNFMODE5, boxes cb_gpe5, cb_gpe25 and cb_gpe35, and weight 32.
                if (cb_gpe5.SelectedIndex == 0)
                {
                    if (cb_gpe25.SelectedIndex == 0)
                    {
                        CNFMODE5 = "4";
                    }
                    if (cb_gpe25.SelectedIndex == 1)
                    {
                        CNFMODE5 = "8";
                        // Weight 32 is bit 5. Pins 4 and 5 together give 48, printed 0x00000030.
                        GPIOE_BSRR_I += 32;
                    }
                    if (cb_gpe25.SelectedIndex == 2)
                    {
                        CNFMODE5 = "8";
                        GPIOE_BRR_I += 32;
                    }
                }
                // Branch 1 for pin 5. cb_gpe25 index 1 with cb_gpe35 index 0 gives CNFMODE5 = "1" (0001).
                if (cb_gpe5.SelectedIndex == 1)
                {
                    if (cb_gpe25.SelectedIndex == 0)
                    {
                        if (cb_gpe35.SelectedIndex == 0)
                        {
                            CNFMODE5 = "5";
                        }
                        if (cb_gpe35.SelectedIndex == 1)
                        {
                            CNFMODE5 = "6";
                        }
                        if (cb_gpe35.SelectedIndex == 2)
                        {
                            CNFMODE5 = "7";
                        }
                    }
                    if (cb_gpe25.SelectedIndex == 1)
                    {
                        if (cb_gpe35.SelectedIndex == 0)
                        {
                            CNFMODE5 = "1";
                        }
                        if (cb_gpe35.SelectedIndex == 1)
                        {
                            CNFMODE5 = "2";
                        }
                        if (cb_gpe35.SelectedIndex == 2)
                        {
                            CNFMODE5 = "3";
                        }
                    }
                }
                if (cb_gpe5.SelectedIndex == 2)
                {
                    if (cb_gpe25.SelectedIndex == 0)
                    {
                        if (cb_gpe35.SelectedIndex == 0)
                        {
                            CNFMODE5 = "D";
                        }
                        if (cb_gpe35.SelectedIndex == 1)
                        {
                            CNFMODE5 = "E";
                        }
                        if (cb_gpe35.SelectedIndex == 2)
                        {
                            CNFMODE5 = "F";
                        }
                    }
                    if (cb_gpe25.SelectedIndex == 1)
                    {
                        if (cb_gpe35.SelectedIndex == 0)
                        {
                            CNFMODE5 = "9";
                        }
                        if (cb_gpe35.SelectedIndex == 1)
                        {
                            CNFMODE5 = "A";
                        }
                        if (cb_gpe35.SelectedIndex == 2)
                        {
                            CNFMODE5 = "B";
                        }
                    }
                }
                // Digit 0 for pin 5 fills bits 20 to 23 of the CRL value.
                if (cb_gpe5.SelectedIndex == 3)
                {
                    CNFMODE5 = "0";
                }
                // Pin 6 uses CNFMODE6, boxes cb_gpe6, cb_gpe26 and cb_gpe36, and weight 64.
                if (cb_gpe6.SelectedIndex == 0)
                {
                    if (cb_gpe26.SelectedIndex == 0)
                    {
                        CNFMODE6 = "4";
                    }
                    if (cb_gpe26.SelectedIndex == 1)
                    {
                        CNFMODE6 = "8";
                        // Weight 64 is bit 6. Pins 4, 5 and 6 together give 112, or 0x00000070.
                        GPIOE_BSRR_I += 64;
                    }
                    if (cb_gpe26.SelectedIndex == 2)
                    {
                        CNFMODE6 = "8";
                        GPIOE_BRR_I += 64;
                    }
                }
                // Branch 1 for pin 6. cb_gpe26 index 0 with cb_gpe36 index 0 gives CNFMODE6 = "5" (0101).
                if (cb_gpe6.SelectedIndex == 1)
                {
                    if (cb_gpe26.SelectedIndex == 0)
                    {
                        if (cb_gpe36.SelectedIndex == 0)
                        {
                            CNFMODE6 = "5";
                        }
                        if (cb_gpe36.SelectedIndex == 1)
                        {
                            CNFMODE6 = "6";
                        }
                        if (cb_gpe36.SelectedIndex == 2)
                        {
                            CNFMODE6 = "7";
                        }
                    }
                    if (cb_gpe26.SelectedIndex == 1)
                    {
                        if (cb_gpe36.SelectedIndex == 0)
                        {
                            CNFMODE6 = "1";
                        }
                        if (cb_gpe36.SelectedIndex == 1)
                        {
                            CNFMODE6 = "2";
                        }
                        if (cb_gpe36.SelectedIndex == 2)
                        {
                            CNFMODE6 = "3";
                        }
                    }
                }
                if (cb_gpe6.SelectedIndex == 2)
                {
                    if (cb_gpe26.SelectedIndex == 0)
                    {
                        if (cb_gpe36.SelectedIndex == 0)
                        {
                            CNFMODE6 = "D";
                        }
                        if (cb_gpe36.SelectedIndex == 1)
                        {
                            CNFMODE6 = "E";
                        }
                        if (cb_gpe36.SelectedIndex == 2)
                        {
                            CNFMODE6 = "F";
                        }
                    }
                    if (cb_gpe26.SelectedIndex == 1)
                    {
                        if (cb_gpe36.SelectedIndex == 0)
                        {
                            CNFMODE6 = "9";
                        }
                        if (cb_gpe36.SelectedIndex == 1)
                        {
                            CNFMODE6 = "A";
                        }
                        if (cb_gpe36.SelectedIndex == 2)
                        {
                            CNFMODE6 = "B";
                        }
                    }
                }
                if (cb_gpe6.SelectedIndex == 3)
                {
                    CNFMODE6 = "0";
                }
                // Pin 7 is the last pin in CRL and uses CNFMODE7, boxes cb_gpe7, cb_gpe27 and
                // cb_gpe37, and weight 128. CNFMODE7 becomes the leftmost digit of the CRL literal.
                if (cb_gpe7.SelectedIndex == 0)
                {
                    if (cb_gpe27.SelectedIndex == 0)
                    {
                        CNFMODE7 = "4";
                    }
                    if (cb_gpe27.SelectedIndex == 1)
                    {
                        CNFMODE7 = "8";
                        // Weight 128 is bit 7. Pins 0 to 7 all in the set case give 255, i.e.
                        // 0x000000FF.
                        GPIOE_BSRR_I += 128;
                    }
                    if (cb_gpe27.SelectedIndex == 2)
                    {
                        CNFMODE7 = "8";
                        GPIOE_BRR_I += 128;
                    }
                }
                if (cb_gpe7.SelectedIndex == 1)
                {
                    if (cb_gpe27.SelectedIndex == 0)
                    {
                        if (cb_gpe37.SelectedIndex == 0)
                        {
                            CNFMODE7 = "5";
                        }
                        if (cb_gpe37.SelectedIndex == 1)
                        {
                            CNFMODE7 = "6";
                        }
                        if (cb_gpe37.SelectedIndex == 2)
                        {
                            CNFMODE7 = "7";
                        }
                    }
                    if (cb_gpe27.SelectedIndex == 1)
                    {
                        if (cb_gpe37.SelectedIndex == 0)
                        {
                            CNFMODE7 = "1";
                        }
                        if (cb_gpe37.SelectedIndex == 1)
                        {
                            CNFMODE7 = "2";
                        }
                        if (cb_gpe37.SelectedIndex == 2)
                        {
                            CNFMODE7 = "3";
                        }
                    }
                }
                // Branch 2 for pin 7. cb_gpe27 index 1 with cb_gpe37 index 2 gives CNFMODE7 = "B", the
                // top digit of the CRL value.
                if (cb_gpe7.SelectedIndex == 2)
                {
                    if (cb_gpe27.SelectedIndex == 0)
                    {
                        if (cb_gpe37.SelectedIndex == 0)
                        {
                            CNFMODE7 = "D";
                        }
                        if (cb_gpe37.SelectedIndex == 1)
                        {
                            CNFMODE7 = "E";
                        }
                        if (cb_gpe37.SelectedIndex == 2)
                        {
                            CNFMODE7 = "F";
                        }
                    }
                    if (cb_gpe27.SelectedIndex == 1)
                    {
                        if (cb_gpe37.SelectedIndex == 0)
                        {
                            CNFMODE7 = "9";
                        }
                        if (cb_gpe37.SelectedIndex == 1)
                        {
                            CNFMODE7 = "A";
                        }
                        if (cb_gpe37.SelectedIndex == 2)
                        {
                            CNFMODE7 = "B";
                        }
                    }
                }
                if (cb_gpe7.SelectedIndex == 3)
                {
                    CNFMODE7 = "0";
                }
                if (cb_gpe8.SelectedIndex == 0)
                {
                    if (cb_gpe28.SelectedIndex == 0)
                    {
                        CNFMODE8 = "4";
                    }
                    if (cb_gpe28.SelectedIndex == 1)
                    {
                        CNFMODE8 = "8";
                        // Weight 256 is bit 8, so pin 8 alone gives 0x00000100.
                        GPIOE_BSRR_I += 256;
                    }
                    if (cb_gpe28.SelectedIndex == 2)
                    {
                        CNFMODE8 = "8";
                        GPIOE_BRR_I += 256;
                    }
                }
                // Branch 1 for pin 8. cb_gpe28 index 1 with cb_gpe38 index 1 gives CNFMODE8 = "2", the
                // lowest digit of CRH.
                if (cb_gpe8.SelectedIndex == 1)
                {
                    if (cb_gpe28.SelectedIndex == 0)
                    {
                        if (cb_gpe38.SelectedIndex == 0)
                        {
                            CNFMODE8 = "5";
                        }
                        if (cb_gpe38.SelectedIndex == 1)
                        {
                            CNFMODE8 = "6";
                        }
                        if (cb_gpe38.SelectedIndex == 2)
                        {
                            CNFMODE8 = "7";
                        }
                    }
                    if (cb_gpe28.SelectedIndex == 1)
                    {
                        if (cb_gpe38.SelectedIndex == 0)
                        {
                            CNFMODE8 = "1";
                        }
                        if (cb_gpe38.SelectedIndex == 1)
                        {
                            CNFMODE8 = "2";
                        }
                        if (cb_gpe38.SelectedIndex == 2)
                        {
                            CNFMODE8 = "3";
                        }
                    }
                }
                if (cb_gpe8.SelectedIndex == 2)
                {
                    if (cb_gpe28.SelectedIndex == 0)
                    {
                        if (cb_gpe38.SelectedIndex == 0)
                        {
                            CNFMODE8 = "D";
                        }
                        if (cb_gpe38.SelectedIndex == 1)
                        {
                            CNFMODE8 = "E";
                        }
                        if (cb_gpe38.SelectedIndex == 2)
                        {
                            CNFMODE8 = "F";
                        }
                    }
                    if (cb_gpe28.SelectedIndex == 1)
                    {
                        if (cb_gpe38.SelectedIndex == 0)
                        {
                            CNFMODE8 = "9";
                        }
                        if (cb_gpe38.SelectedIndex == 1)
                        {
                            CNFMODE8 = "A";
                        }
                        if (cb_gpe38.SelectedIndex == 2)
                        {
                            CNFMODE8 = "B";
                        }
                    }
                }
                if (cb_gpe8.SelectedIndex == 3)
                {
                    CNFMODE8 = "0";
                }
                // Pin 9 uses CNFMODE9, boxes cb_gpe9, cb_gpe29 and cb_gpe39, and weight 512.
                if (cb_gpe9.SelectedIndex == 0)
                {
                    if (cb_gpe29.SelectedIndex == 0)
                    {
                        CNFMODE9 = "4";
                    }
                    if (cb_gpe29.SelectedIndex == 1)
                    {
                        CNFMODE9 = "8";
                        // Weight 512 is bit 9. Pins 8 and 9 together give 768, or 0x00000300.
                        GPIOE_BSRR_I += 512;
                    }
                    if (cb_gpe29.SelectedIndex == 2)
                    {
                        CNFMODE9 = "8";
                        GPIOE_BRR_I += 512;
                    }
                }
                if (cb_gpe9.SelectedIndex == 1)
                {
                    if (cb_gpe29.SelectedIndex == 0)
                    {
                        if (cb_gpe39.SelectedIndex == 0)
                        {
                            CNFMODE9 = "5";
                        }
                        if (cb_gpe39.SelectedIndex == 1)
                        {
                            CNFMODE9 = "6";
                        }
                        if (cb_gpe39.SelectedIndex == 2)
                        {
                            CNFMODE9 = "7";
                        }
                    }
                    if (cb_gpe29.SelectedIndex == 1)
                    {
                        if (cb_gpe39.SelectedIndex == 0)
                        {
                            CNFMODE9 = "1";
                        }
                        if (cb_gpe39.SelectedIndex == 1)
                        {
                            CNFMODE9 = "2";
                        }
                        if (cb_gpe39.SelectedIndex == 2)
                        {
                            CNFMODE9 = "3";
                        }
                    }
                }
                if (cb_gpe9.SelectedIndex == 2)
                {
                    if (cb_gpe29.SelectedIndex == 0)
                    {
                        if (cb_gpe39.SelectedIndex == 0)
                        {
                            CNFMODE9 = "D";
                        }
                        if (cb_gpe39.SelectedIndex == 1)
                        {
                            CNFMODE9 = "E";
                        }
                        if (cb_gpe39.SelectedIndex == 2)
                        {
                            CNFMODE9 = "F";
                        }
                    }
                    if (cb_gpe29.SelectedIndex == 1)
                    {
                        if (cb_gpe39.SelectedIndex == 0)
                        {
                            CNFMODE9 = "9";
                        }
                        if (cb_gpe39.SelectedIndex == 1)
                        {
                            CNFMODE9 = "A";
                        }
                        if (cb_gpe39.SelectedIndex == 2)
                        {
                            CNFMODE9 = "B";
                        }
                    }
                }
                if (cb_gpe9.SelectedIndex == 3)
                {
                    CNFMODE9 = "0";
                }
                // Pin 10 uses CNFMODE10, boxes cb_gpe10, cb_gpe210 and cb_gpe310, and weight 1024.
                // For pins 10 to 15 the second and third box names end in the two-digit pin
                // number, so cb_gpe210 is pin 10's second box.
                if (cb_gpe10.SelectedIndex == 0)
                {
                    if (cb_gpe210.SelectedIndex == 0)
                    {
                        CNFMODE10 = "4";
                    }
                    if (cb_gpe210.SelectedIndex == 1)
                    {
                        CNFMODE10 = "8";
                        // Weight 1024 is bit 10, giving 0x00000400 on its own.
                        GPIOE_BSRR_I += 1024;
                    }
                    if (cb_gpe210.SelectedIndex == 2)
                    {
                        CNFMODE10 = "8";
                        GPIOE_BRR_I += 1024;
                    }
                }
                if (cb_gpe10.SelectedIndex == 1)
                {
                    if (cb_gpe210.SelectedIndex == 0)
                    {
                        if (cb_gpe310.SelectedIndex == 0)
                        {
                            CNFMODE10 = "5";
                        }
                        if (cb_gpe310.SelectedIndex == 1)
                        {
                            CNFMODE10 = "6";
                        }
                        if (cb_gpe310.SelectedIndex == 2)
                        {
                            CNFMODE10 = "7";
                        }
                    }
                    if (cb_gpe210.SelectedIndex == 1)
                    {
                        if (cb_gpe310.SelectedIndex == 0)
                        {
                            CNFMODE10 = "1";
                        }
                        if (cb_gpe310.SelectedIndex == 1)
                        {
                            CNFMODE10 = "2";
                        }
                        if (cb_gpe310.SelectedIndex == 2)
                        {
                            CNFMODE10 = "3";
                        }
                    }
                }
                if (cb_gpe10.SelectedIndex == 2)
                {
                    if (cb_gpe210.SelectedIndex == 0)
                    {
                        if (cb_gpe310.SelectedIndex == 0)
                        {
                            CNFMODE10 = "D";
                        }
                        if (cb_gpe310.SelectedIndex == 1)
                        {
                            CNFMODE10 = "E";
                        }
                        if (cb_gpe310.SelectedIndex == 2)
                        {
                            CNFMODE10 = "F";
                        }
                    }
                    if (cb_gpe210.SelectedIndex == 1)
                    {
                        if (cb_gpe310.SelectedIndex == 0)
                        {
                            CNFMODE10 = "9";
                        }
                        if (cb_gpe310.SelectedIndex == 1)
                        {
                            CNFMODE10 = "A";
                        }
                        if (cb_gpe310.SelectedIndex == 2)
                        {
                            CNFMODE10 = "B";
                        }
                    }
                }
                if (cb_gpe10.SelectedIndex == 3)
                {
                    CNFMODE10 = "0";
                }
                // Pin 11 uses CNFMODE11, boxes cb_gpe11, cb_gpe211 and cb_gpe311, and weight 2048.
                if (cb_gpe11.SelectedIndex == 0)
                {
                    if (cb_gpe211.SelectedIndex == 0)
                    {
                        CNFMODE11 = "4";
                    }
                    if (cb_gpe211.SelectedIndex == 1)
                    {
                        CNFMODE11 = "8";
                        // Weight 2048 is bit 11. Pins 8 to 11 all in the set case give 3840,
                        // printed 0x00000F00.
                        GPIOE_BSRR_I += 2048;
                    }
                    if (cb_gpe211.SelectedIndex == 2)
                    {
                        CNFMODE11 = "8";
                        GPIOE_BRR_I += 2048;
                    }
                }
                if (cb_gpe11.SelectedIndex == 1)
                {
                    if (cb_gpe211.SelectedIndex == 0)
                    {
                        if (cb_gpe311.SelectedIndex == 0)
                        {
                            CNFMODE11 = "5";
                        }
                        if (cb_gpe311.SelectedIndex == 1)
                        {
                            CNFMODE11 = "6";
                        }
                        if (cb_gpe311.SelectedIndex == 2)
                        {
                            CNFMODE11 = "7";
                        }
                    }
                    if (cb_gpe211.SelectedIndex == 1)
                    {
                        if (cb_gpe311.SelectedIndex == 0)
                        {
                            CNFMODE11 = "1";
                        }
                        if (cb_gpe311.SelectedIndex == 1)
                        {
                            CNFMODE11 = "2";
                        }
                        if (cb_gpe311.SelectedIndex == 2)
                        {
                            CNFMODE11 = "3";
                        }
                    }
                }
                if (cb_gpe11.SelectedIndex == 2)
                {
                    if (cb_gpe211.SelectedIndex == 0)
                    {
                        if (cb_gpe311.SelectedIndex == 0)
                        {
                            CNFMODE11 = "D";
                        }
                        if (cb_gpe311.SelectedIndex == 1)
                        {
                            CNFMODE11 = "E";
                        }
                        if (cb_gpe311.SelectedIndex == 2)
                        {
                            CNFMODE11 = "F";
                        }
                    }
                    if (cb_gpe211.SelectedIndex == 1)
                    {
                        if (cb_gpe311.SelectedIndex == 0)
                        {
                            CNFMODE11 = "9";
                        }
                        if (cb_gpe311.SelectedIndex == 1)
                        {
                            CNFMODE11 = "A";
                        }
                        if (cb_gpe311.SelectedIndex == 2)
                        {
                            CNFMODE11 = "B";
                        }
                    }
                }
                if (cb_gpe11.SelectedIndex == 3)
                {
                    CNFMODE11 = "0";
                }
                // Pin 12 uses CNFMODE12, boxes cb_gpe12, cb_gpe212 and cb_gpe312, and weight 4096.
                if (cb_gpe12.SelectedIndex == 0)
                {
                    if (cb_gpe212.SelectedIndex == 0)
                    {
                        CNFMODE12 = "4";
                    }
                    if (cb_gpe212.SelectedIndex == 1)
                    {
                        CNFMODE12 = "8";
                        // Weight 4096 is bit 12, giving 0x00001000 on its own.
                        GPIOE_BSRR_I += 4096;
                    }
                    if (cb_gpe212.SelectedIndex == 2)
                    {
                        CNFMODE12 = "8";
                        GPIOE_BRR_I += 4096;
                    }
                }
                if (cb_gpe12.SelectedIndex == 1)
                {
                    if (cb_gpe212.SelectedIndex == 0)
                    {
                        if (cb_gpe312.SelectedIndex == 0)
                        {
                            CNFMODE12 = "5";
                        }
                        if (cb_gpe312.SelectedIndex == 1)
                        {
                            CNFMODE12 = "6";
                        }
                        if (cb_gpe312.SelectedIndex == 2)
                        {
                            CNFMODE12 = "7";
                        }
                    }
                    if (cb_gpe212.SelectedIndex == 1)
                    {
                        if (cb_gpe312.SelectedIndex == 0)
                        {
                            CNFMODE12 = "1";
                        }
                        if (cb_gpe312.SelectedIndex == 1)
                        {
                            CNFMODE12 = "2";
                        }
                        if (cb_gpe312.SelectedIndex == 2)
                        {
                            CNFMODE12 = "3";
                        }
                    }
                }
                if (cb_gpe12.SelectedIndex == 2)
                {
                    if (cb_gpe212.SelectedIndex == 0)
                    {
                        if (cb_gpe312.SelectedIndex == 0)
                        {
                            CNFMODE12 = "D";
                        }
                        if (cb_gpe312.SelectedIndex == 1)
                        {
                            CNFMODE12 = "E";
                        }
                        if (cb_gpe312.SelectedIndex == 2)
                        {
                            CNFMODE12 = "F";
                        }
                    }
                    if (cb_gpe212.SelectedIndex == 1)
                    {
                        if (cb_gpe312.SelectedIndex == 0)
                        {
                            CNFMODE12 = "9";
                        }
                        if (cb_gpe312.SelectedIndex == 1)
                        {
                            CNFMODE12 = "A";
                        }
                        if (cb_gpe312.SelectedIndex == 2)
                        {
                            CNFMODE12 = "B";
                        }
                    }
                }
                if (cb_gpe12.SelectedIndex == 3)
                {
                    CNFMODE12 = "0";
                }
                // Pin 13 uses CNFMODE13, boxes cb_gpe13, cb_gpe213 and cb_gpe313, and weight 8192.
                if (cb_gpe13.SelectedIndex == 0)
                {
                    if (cb_gpe213.SelectedIndex == 0)
                    {
                        CNFMODE13 = "4";
                    }
                    if (cb_gpe213.SelectedIndex == 1)
                    {
                        CNFMODE13 = "8";
                        // Weight 8192 is bit 13. Pins 12 and 13 together give 12288, or
                        // 0x00003000.
                        GPIOE_BSRR_I += 8192;
                    }
                    if (cb_gpe213.SelectedIndex == 2)
                    {
                        CNFMODE13 = "8";
                        GPIOE_BRR_I += 8192;
                    }
                }
                if (cb_gpe13.SelectedIndex == 1)
                {
                    if (cb_gpe213.SelectedIndex == 0)
                    {
                        if (cb_gpe313.SelectedIndex == 0)
                        {
                            CNFMODE13 = "5";
                        }
                        if (cb_gpe313.SelectedIndex == 1)
                        {
                            CNFMODE13 = "6";
                        }
                        if (cb_gpe313.SelectedIndex == 2)
                        {
                            CNFMODE13 = "7";
                        }
                    }
                    if (cb_gpe213.SelectedIndex == 1)
                    {
                        if (cb_gpe313.SelectedIndex == 0)
                        {
                            CNFMODE13 = "1";
                        }
                        if (cb_gpe313.SelectedIndex == 1)
                        {
                            CNFMODE13 = "2";
                        }
                        if (cb_gpe313.SelectedIndex == 2)
                        {
                            CNFMODE13 = "3";
                        }
                    }
                }
                if (cb_gpe13.SelectedIndex == 2)
                {
                    if (cb_gpe213.SelectedIndex == 0)
                    {
                        if (cb_gpe313.SelectedIndex == 0)
                        {
                            CNFMODE13 = "D";
                        }
                        if (cb_gpe313.SelectedIndex == 1)
                        {
                            CNFMODE13 = "E";
                        }
                        if (cb_gpe313.SelectedIndex == 2)
                        {
                            CNFMODE13 = "F";
                        }
                    }
                    if (cb_gpe213.SelectedIndex == 1)
                    {
                        if (cb_gpe313.SelectedIndex == 0)
                        {
                            CNFMODE13 = "9";
                        }
                        if (cb_gpe313.SelectedIndex == 1)
                        {
                            CNFMODE13 = "A";
                        }
                        if (cb_gpe313.SelectedIndex == 2)
                        {
                            CNFMODE13 = "B";
                        }
                    }
                }
                if (cb_gpe13.SelectedIndex == 3)
                {
                    CNFMODE13 = "0";
                }
                // Pin 14 uses CNFMODE14, boxes cb_gpe14, cb_gpe214 and cb_gpe314, and weight 16384.
                if (cb_gpe14.SelectedIndex == 0)
                {
                    if (cb_gpe214.SelectedIndex == 0)
                    {
                        CNFMODE14 = "4";
                    }
                    if (cb_gpe214.SelectedIndex == 1)
                    {
                        CNFMODE14 = "8";
                        // Weight 16384 is bit 14, giving 0x00004000 on its own.
                        GPIOE_BSRR_I += 16384;
                    }
                    if (cb_gpe214.SelectedIndex == 2)
                    {
                        CNFMODE14 = "8";
                        GPIOE_BRR_I += 16384;
                    }
                }
                if (cb_gpe14.SelectedIndex == 1)
                {
                    if (cb_gpe214.SelectedIndex == 0)
                    {
                        if (cb_gpe314.SelectedIndex == 0)
                        {
                            CNFMODE14 = "5";
                        }
                        if (cb_gpe314.SelectedIndex == 1)
                        {
                            CNFMODE14 = "6";
                        }
                        if (cb_gpe314.SelectedIndex == 2)
                        {
                            CNFMODE14 = "7";
                        }
                    }
                    if (cb_gpe214.SelectedIndex == 1)
                    {
                        if (cb_gpe314.SelectedIndex == 0)
                        {
                            CNFMODE14 = "1";
                        }
                        if (cb_gpe314.SelectedIndex == 1)
                        {
                            CNFMODE14 = "2";
                        }
                        if (cb_gpe314.SelectedIndex == 2)
                        {
                            CNFMODE14 = "3";
                        }
                    }
                }
                if (cb_gpe14.SelectedIndex == 2)
                {
                    if (cb_gpe214.SelectedIndex == 0)
                    {
                        if (cb_gpe314.SelectedIndex == 0)
                        {
                            CNFMODE14 = "D";
                        }
                        if (cb_gpe314.SelectedIndex == 1)
                        {
                            CNFMODE14 = "E";
                        }
                        if (cb_gpe314.SelectedIndex == 2)
                        {
                            CNFMODE14 = "F";
                        }
                    }
                    if (cb_gpe214.SelectedIndex == 1)
                    {
                        if (cb_gpe314.SelectedIndex == 0)
                        {
                            CNFMODE14 = "9";
                        }
                        if (cb_gpe314.SelectedIndex == 1)
                        {
                            CNFMODE14 = "A";
                        }
                        if (cb_gpe314.SelectedIndex == 2)
                        {
                            CNFMODE14 = "B";
                        }
                    }
                }
                if (cb_gpe14.SelectedIndex == 3)
                {
                    CNFMODE14 = "0";
                }
                // Pin 15 uses CNFMODE15, boxes cb_gpe15, cb_gpe215 and cb_gpe315, and weight 32768,
                // the highest bit either mask can reach. CNFMODE15 is the leftmost CRH digit.
                if (cb_gpe15.SelectedIndex == 0)
                {
                    if (cb_gpe215.SelectedIndex == 0)
                    {
                        CNFMODE15 = "4";
                    }
                    if (cb_gpe215.SelectedIndex == 1)
                    {
                        CNFMODE15 = "8";
                        // Weight 32768 is bit 15. All sixteen pins in the set mask total 65535,
                        // printed 0x0000FFFF, the largest mask this method can produce.
                        GPIOE_BSRR_I += 32768;
                    }
                    if (cb_gpe215.SelectedIndex == 2)
                    {
                        CNFMODE15 = "8";
                        GPIOE_BRR_I += 32768;
                    }
                }
                if (cb_gpe15.SelectedIndex == 1)
                {
                    if (cb_gpe215.SelectedIndex == 0)
                    {
                        if (cb_gpe315.SelectedIndex == 0)
                        {
                            CNFMODE15 = "5";
                        }
                        if (cb_gpe315.SelectedIndex == 1)
                        {
                            CNFMODE15 = "6";
                        }
                        if (cb_gpe315.SelectedIndex == 2)
                        {
                            CNFMODE15 = "7";
                        }
                    }
                    if (cb_gpe215.SelectedIndex == 1)
                    {
                        if (cb_gpe315.SelectedIndex == 0)
                        {
                            CNFMODE15 = "1";
                        }
                        if (cb_gpe315.SelectedIndex == 1)
                        {
                            CNFMODE15 = "2";
                        }
                        if (cb_gpe315.SelectedIndex == 2)
                        {
                            CNFMODE15 = "3";
                        }
                    }
                }
                if (cb_gpe15.SelectedIndex == 2)
                {
                    if (cb_gpe215.SelectedIndex == 0)
                    {
                        if (cb_gpe315.SelectedIndex == 0)
                        {
                            CNFMODE15 = "D";
                        }
                        if (cb_gpe315.SelectedIndex == 1)
                        {
                            CNFMODE15 = "E";
                        }
                        if (cb_gpe315.SelectedIndex == 2)
                        {
                            CNFMODE15 = "F";
                        }
                    }
                    if (cb_gpe215.SelectedIndex == 1)
                    {
                        if (cb_gpe315.SelectedIndex == 0)
                        {
                            CNFMODE15 = "9";
                        }
                        if (cb_gpe315.SelectedIndex == 1)
                        {
                            CNFMODE15 = "A";
                        }
                        if (cb_gpe315.SelectedIndex == 2)
                        {
                            CNFMODE15 = "B";
                        }
                    }
                }
                if (cb_gpe15.SelectedIndex == 3)
                {
                    CNFMODE15 = "0";
                }
                // The BSRR line is left out when no pin chose the set case, so a zero mask is
                // never written.
                if (GPIOE_BSRR_I > 0)
                {
                    GPIOE_BSRR = "\nGPIOE->BSRR = 0x";
                    // X8 formats the mask as eight upper-case hex digits padded with leading
                    // zeros. For example, 9 becomes 00000009 and 65535 becomes 0000FFFF.
                    GPIOE_BSRR += GPIOE_BSRR_I.ToString("X8");
                    GPIOE_BSRR += ";";
                    str_GPIOE += GPIOE_BSRR;
                }
                // Handled the same way as the set mask and emitted after it. When both masks are
                // zero, the block holds only the clock line and the two register lines.
                if (GPIOE_BRR_I > 0)
                {
                    GPIOE_BRR = "\nGPIOE->BRR = 0x";
                    GPIOE_BRR += GPIOE_BRR_I.ToString("X8");
                    GPIOE_BRR += ";";
                    str_GPIOE += GPIOE_BRR;
                }
                str_GPIOE += "\nGPIOE->CRH = 0x" + CNFMODE15 + CNFMODE14 + CNFMODE13 + CNFMODE12 + CNFMODE11 + CNFMODE10 + CNFMODE9 + CNFMODE8 + ";";
                // CRL receives pins 7 down to 0, with CNFMODE0 last so pin 0 sits in the lowest four
                // bits. For example, pin 0 with digit B and pins 1 to 7 with digit 4 gives
                // 0x4444444B.
                str_GPIOE += "\nGPIOE->CRL = 0x" + CNFMODE7 + CNFMODE6 + CNFMODE5 + CNFMODE4 + CNFMODE3 + CNFMODE2 + CNFMODE1 + CNFMODE0 + ";";
                // The field was cleared at the top, so this += behaves like an assignment. A
                // closing-brace line and a blank line end the block.
                V.Out_str_GPIOE += str_GPIOE + "\n}\n\n";
            }
        }
    }
}
