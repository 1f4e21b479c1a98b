/*
 * Turns the per-pin choices for port A into C text and stores it in V.Out_str_GPIOA.
 * Out_string_GPIOA reads three combo boxes per pin. cb_gpaN picks one of four modes, and cb_gpa2N
 * and cb_gpa3N refine that mode. Together they fix one hex digit for the pin. In mode 0, a
 * second-selector index of 1 or 2 also sets the pin's bit in one of two 16-bit masks. The masks
 * become BSRR and BRR lines, and the digits are joined into the CRH and CRL literals after a
 * clock-enable line. A closing brace is added only when none of the check boxes for ports B to E
 * is ticked.
 */
using System.Windows.Forms;


namespace Wiz_ARM
{
	public partial class Form1 : Form
	{
        /// <summary>
        /// Takes no arguments and returns nothing; its only result is the string written to
        /// V.Out_str_GPIOA. It reads Windows Forms controls directly, so it belongs on the thread
        /// that owns the form. Each call rebuilds the text from scratch from the current control
        /// state.
        /// </summary>
        private void Out_string_GPIOA()
		{
			// CNFMODE0 through CNFMODE15 hold one hex digit each for pins 0 to 15, CNFMODEn for pin
			// n. Each starts empty. It stays empty if
			// its pin's combination of selector indexes matches no branch below, and then the pin
			// adds no digit to its register literal.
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
			// str_GPIOA collects the generated lines for this port. Each piece starts with "\n", so
			// lines are separated by newlines with none at the very end.
			string str_GPIOA = "";
			// GPIOA_BSRR and GPIOA_BRR receive the BSRR and BRR lines, which are built only when their
			// mask is nonzero.
			string GPIOA_BSRR = "";
			string GPIOA_BRR = "";
			// BSRR gets bit n for each pin n in mode 0 with second-selector index 1, and BRR gets
			// it for index 2. With sixteen pins both masks fit in the low 16 bits, so neither
			// exceeds 0xFFFF.
			int BSRR = 0;
			int BRR = 0;
			// Cleared before anything else, so an unticked port A leaves an empty string and a
			// repeated call does not append to an earlier result.
			V.Out_str_GPIOA = "";
			// Nothing is generated unless port A is ticked. All digits and masks below depend on
			// this check.
			if (this.chBox_A.Checked)
			{
				// The clock-enable line always comes first in the generated block, ahead of the
				// BSRR, BRR, CRH and CRL lines.
				str_GPIOA += "\nRCC->APB2ENR |= RCC_APB2ENR_IOPAEN;   // enable clock for GPIOA";
				// Pin 0, mode 0: the digit depends only on cb_gpa20, and cb_gpa30 is not read.
				// Index 0 gives 4, and indexes 1 and 2 both give 8. They differ only in which mask
				// gets bit 0, so one pin never sets both masks.
				if (this.cb_gpa0.SelectedIndex == 0)
				{
					if (this.cb_gpa20.SelectedIndex == 0)
					{
						CNFMODE0 = "4";
					}
					if (this.cb_gpa20.SelectedIndex == 1)
					{
						CNFMODE0 = "8";
						// BSRR++ adds 1, which is 1 << 0, the bit for pin 0 in the BSRR mask.
						BSRR++;
					}
					if (this.cb_gpa20.SelectedIndex == 2)
					{
						CNFMODE0 = "8";
						BRR++;
					}
				}
				// Modes 1 and 2 follow one rule: digit = (mode 2 ? 8 : 0) + (cb_gpa20 index 0 ? 4
				// : 0) + (cb_gpa30 index + 1). For example, mode 1 with cb_gpa20 index 0 and
				// cb_gpa30 index 1 gives 0 + 4 + 2 = 6. Only second-selector indexes 0 and 1 are
				// handled here, and third-selector indexes 0 to 2 give low parts 1 to 3.
				if (this.cb_gpa0.SelectedIndex == 1)
				{
					if (this.cb_gpa20.SelectedIndex == 0)
					{
						if (this.cb_gpa30.SelectedIndex == 0)
						{
							CNFMODE0 = "5";
						}
						if (this.cb_gpa30.SelectedIndex == 1)
						{
							CNFMODE0 = "6";
						}
						if (this.cb_gpa30.SelectedIndex == 2)
						{
							CNFMODE0 = "7";
						}
					}
					if (this.cb_gpa20.SelectedIndex == 1)
					{
						if (this.cb_gpa30.SelectedIndex == 0)
						{
							CNFMODE0 = "1";
						}
						if (this.cb_gpa30.SelectedIndex == 1)
						{
							CNFMODE0 = "2";
						}
						if (this.cb_gpa30.SelectedIndex == 2)
						{
							CNFMODE0 = "3";
						}
					}
				}
				// Mode 2 values are the mode 1 values plus 8. For example, cb_gpa20 index 1 with
				// cb_gpa30 index 2 gives 8 + 0 + 3 = B, compared with 3 in mode 1. Values above 9
				// are written as uppercase hex letters, matching the X8 format used for the masks.
				if (this.cb_gpa0.SelectedIndex == 2)
				{
					if (this.cb_gpa20.SelectedIndex == 0)
					{
						if (this.cb_gpa30.SelectedIndex == 0)
						{
							CNFMODE0 = "D";
						}
						if (this.cb_gpa30.SelectedIndex == 1)
						{
							CNFMODE0 = "E";
						}
						if (this.cb_gpa30.SelectedIndex == 2)
						{
							CNFMODE0 = "F";
						}
					}
					if (this.cb_gpa20.SelectedIndex == 1)
					{
						if (this.cb_gpa30.SelectedIndex == 0)
						{
							CNFMODE0 = "9";
						}
						if (this.cb_gpa30.SelectedIndex == 1)
						{
							CNFMODE0 = "A";
						}
						if (this.cb_gpa30.SelectedIndex == 2)
						{
							CNFMODE0 = "B";
						}
					}
				}
				// Mode 3 gives digit 0 whatever the other two selectors show, and it never touches
				// BSRR or BRR.
				if (this.cb_gpa0.SelectedIndex == 3)
				{
					CNFMODE0 = "0";
				}
				// Pin 1 uses the same mapping as pin 0, with cb_gpa21 and cb_gpa31 as its second
				// and third selectors. Its digit is second from the right in the CRL literal.
				if (this.cb_gpa1.SelectedIndex == 0)
				{
					if (this.cb_gpa21.SelectedIndex == 0)
					{
						CNFMODE1 = "4";
					}
					if (this.cb_gpa21.SelectedIndex == 1)
					{
						CNFMODE1 = "8";
						// Adding 2 sets bit 1. Adding works like OR here because each pin adds its
						// bit at most once per call.
						BSRR += 2;
					}
					if (this.cb_gpa21.SelectedIndex == 2)
					{
						CNFMODE1 = "8";
						BRR += 2;
					}
				}
				if (this.cb_gpa1.SelectedIndex == 1)
				{
					if (this.cb_gpa21.SelectedIndex == 0)
					{
						if (this.cb_gpa31.SelectedIndex == 0)
						{
							CNFMODE1 = "5";
						}
						if (this.cb_gpa31.SelectedIndex == 1)
						{
							CNFMODE1 = "6";
						}
						if (this.cb_gpa31.SelectedIndex == 2)
						{
							CNFMODE1 = "7";
						}
					}
					if (this.cb_gpa21.SelectedIndex == 1)
					{
						if (this.cb_gpa31.SelectedIndex == 0)
						{
							CNFMODE1 = "1";
						}
						if (this.cb_gpa31.SelectedIndex == 1)
						{
							CNFMODE1 = "2";
						}
						if (this.cb_gpa31.SelectedIndex == 2)
						{
							CNFMODE1 = "3";
						}
					}
				}
				if (this.cb_gpa1.SelectedIndex == 2)
				{
					if (this.cb_gpa21.SelectedIndex == 0)
					{
						if (this.cb_gpa31.SelectedIndex == 0)
						{
							CNFMODE1 = "D";
						}
						if (this.cb_gpa31.SelectedIndex == 1)
						{
							CNFMODE1 = "E";
						}
						if (this.cb_gpa31.SelectedIndex == 2)
						{
							CNFMODE1 = "F";
						}
					}
					if (this.cb_gpa21.SelectedIndex == 1)
					{
						if (this.cb_gpa31.SelectedIndex == 0)
						{
							CNFMODE1 = "9";
						}
						if (this.cb_gpa31.SelectedIndex == 1)
						{
							CNFMODE1 = "A";
						}
						if (this.cb_gpa31.SelectedIndex == 2)
						{
							CNFMODE1 = "B";
						}
					}
				}
				if (this.cb_gpa1.SelectedIndex == 3)
				{
					CNFMODE1 = "0";
				}
				// Pin 2 is driven by cb_gpa2, cb_gpa22 and cb_gpa32. Its mask bit is 4 (1 << 2),
				// and its digit is third from the right in CRL.
				if (this.cb_gpa2.SelectedIndex == 0)
				{
					if (this.cb_gpa22.SelectedIndex == 0)
					{
						CNFMODE2 = "4";
					}
					if (this.cb_gpa22.SelectedIndex == 1)
					{
						CNFMODE2 = "8";
						BSRR += 4;
					}
					if (this.cb_gpa22.SelectedIndex == 2)
					{
						CNFMODE2 = "8";
						BRR += 4;
					}
				}
				if (this.cb_gpa2.SelectedIndex == 1)
				{
					if (this.cb_gpa22.SelectedIndex == 0)
					{
						if (this.cb_gpa32.SelectedIndex == 0)
						{
							CNFMODE2 = "5";
						}
						if (this.cb_gpa32.SelectedIndex == 1)
						{
							CNFMODE2 = "6";
						}
						if (this.cb_gpa32.SelectedIndex == 2)
						{
							CNFMODE2 = "7";
						}
					}
					if (this.cb_gpa22.SelectedIndex == 1)
					{
						if (this.cb_gpa32.SelectedIndex == 0)
						{
							CNFMODE2 = "1";
						}
						if (this.cb_gpa32.SelectedIndex == 1)
						{
							CNFMODE2 = "2";
						}
						if (this.cb_gpa32.SelectedIndex == 2)
						{
							CNFMODE2 = "3";
						}
					}
				}
				if (this.cb_gpa2.SelectedIndex == 2)
				{
					if (this.cb_gpa22.SelectedIndex == 0)
					{
						if (this.cb_gpa32.SelectedIndex == 0)
						{
							CNFMODE2 = "D";
						}
						if (this.cb_gpa32.SelectedIndex == 1)
						{
							CNFMODE2 = "E";
						}
						if (this.cb_gpa32.SelectedIndex == 2)
						{
							CNFMODE2 = "F";
						}
					}
					if (this.cb_gpa22.SelectedIndex == 1)
					{
						if (this.cb_gpa32.SelectedIndex == 0)
						{
							CNFMODE2 = "9";
						}
						if (this.cb_gpa32.SelectedIndex == 1)
						{
							CNFMODE2 = "A";
						}
						if (this.cb_gpa32.SelectedIndex == 2)
						{
							CNFMODE2 = "B";
						}
					}
				}
				if (this.cb_gpa2.SelectedIndex == 3)
				{
					CNFMODE2 = "0";
				}
				// Pin 3 has mask bit 8 and sits fourth from the right in CRL. For example, pins 0
				// and 3 both in mode 0 with second-selector index 1 make BSRR 1 + 8 = 9.
				if (this.cb_gpa3.SelectedIndex == 0)
				{
					if (this.cb_gpa23.SelectedIndex == 0)
					{
						CNFMODE3 = "4";
					}
					if (this.cb_gpa23.SelectedIndex == 1)
					{
						CNFMODE3 = "8";
						BSRR += 8;
					}
					if (this.cb_gpa23.SelectedIndex == 2)
					{
						CNFMODE3 = "8";
						BRR += 8;
					}
				}
				if (this.cb_gpa3.SelectedIndex == 1)
				{
					if (this.cb_gpa23.SelectedIndex == 0)
					{
						if (this.cb_gpa33.SelectedIndex == 0)
						{
							CNFMODE3 = "5";
						}
						if (this.cb_gpa33.SelectedIndex == 1)
						{
							CNFMODE3 = "6";
						}
						if (this.cb_gpa33.SelectedIndex == 2)
						{
							CNFMODE3 = "7";
						}
					}
					if (this.cb_gpa23.SelectedIndex == 1)
					{
						if (this.cb_gpa33.SelectedIndex == 0)
						{
							CNFMODE3 = "1";
						}
						if (this.cb_gpa33.SelectedIndex == 1)
						{
							CNFMODE3 = "2";
						}
						if (this.cb_gpa33.SelectedIndex == 2)
						{
							CNFMODE3 = "3";
						}
					}
				}
				if (this.cb_gpa3.SelectedIndex == 2)
				{
					if (this.cb_gpa23.SelectedIndex == 0)
					{
						if (this.cb_gpa33.SelectedIndex == 0)
						{
							CNFMODE3 = "D";
						}
						if (this.cb_gpa33.SelectedIndex == 1)
						{
							CNFMODE3 = "E";
						}
						if (this.cb_gpa33.SelectedIndex == 2)
						{
							CNFMODE3 = "F";
						}
					}
					if (this.cb_gpa23.SelectedIndex == 1)
					{
						if (this.cb_gpa33.SelectedIndex == 0)
						{
							CNFMODE3 = "9";
						}
						if (this.cb_gpa33.SelectedIndex == 1)
						{
							CNFMODE3 = "A";
						}
						if (this.cb_gpa33.SelectedIndex == 2)
						{
							CNFMODE3 = "B";
						}
					}
				}
				if (this.cb_gpa3.SelectedIndex == 3)
				{
					CNFMODE3 = "0";
				}
				// Pin 4 uses cb_gpa4, cb_gpa24 and cb_gpa34. Its mask bit is 16, and its digit is
				// fifth from the right in CRL.
				if (this.cb_gpa4.SelectedIndex == 0)
				{
					if (this.cb_gpa24.SelectedIndex == 0)
					{
						CNFMODE4 = "4";
					}
					if (this.cb_gpa24.SelectedIndex == 1)
					{
						CNFMODE4 = "8";
						BSRR += 16;
					}
					if (this.cb_gpa24.SelectedIndex == 2)
					{
						CNFMODE4 = "8";
						BRR += 16;
					}
				}
				if (this.cb_gpa4.SelectedIndex == 1)
				{
					if (this.cb_gpa24.SelectedIndex == 0)
					{
						if (this.cb_gpa34.SelectedIndex == 0)
						{
							CNFMODE4 = "5";
						}
						if (this.cb_gpa34.SelectedIndex == 1)
						{
							CNFMODE4 = "6";
						}
						if (this.cb_gpa34.SelectedIndex == 2)
						{
							CNFMODE4 = "7";
						}
					}
					if (this.cb_gpa24.SelectedIndex == 1)
					{
						if (this.cb_gpa34.SelectedIndex == 0)
						{
							CNFMODE4 = "1";
						}
						if (this.cb_gpa34.SelectedIndex == 1)
						{
							CNFMODE4 = "2";
						}
						if (this.cb_gpa34.SelectedIndex == 2)
						{
							CNFMODE4 = "3";
						}
					}
				}
				if (this.cb_gpa4.SelectedIndex == 2)
				{
					if (this.cb_gpa24.SelectedIndex == 0)
					{
						if (this.cb_gpa34.SelectedIndex == 0)
						{
							CNFMODE4 = "D";
						}
						if (this.cb_gpa34.SelectedIndex == 1)
						{
							CNFMODE4 = "E";
						}
						if (this.cb_gpa34.SelectedIndex == 2)
						{
							CNFMODE4 = "F";
						}
					}
					if (this.cb_gpa24.SelectedIndex == 1)
					{
						if (this.cb_gpa34.SelectedIndex == 0)
						{
							CNFMODE4 = "9";
						}
						if (this.cb_gpa34.SelectedIndex == 1)
						{
							CNFMODE4 = "A";
						}
						if (this.cb_gpa34.SelectedIndex == 2)
						{
							CNFMODE4 = "B";
						}
					}
				}
				if (this.cb_gpa4.SelectedIndex == 3)
				{
					CNFMODE4 = "0";
				}
				// Pin 5 has mask bit 32 (1 << 5) and sits sixth from the right in CRL.
				if (this.cb_gpa5.SelectedIndex == 0)
				{
					if (this.cb_gpa25.SelectedIndex == 0)
					{
						CNFMODE5 = "4";
					}
					if (this.cb_gpa25.SelectedIndex == 1)
					{
						CNFMODE5 = "8";
						BSRR += 32;
					}
					if (this.cb_gpa25.SelectedIndex == 2)
					{
						CNFMODE5 = "8";
						BRR += 32;
					}
				}
				if (this.cb_gpa5.SelectedIndex == 1)
				{
					if (this.cb_gpa25.SelectedIndex == 0)
					{
						if (this.cb_gpa35.SelectedIndex == 0)
						{
							CNFMODE5 = "5";
						}
						if (this.cb_gpa35.SelectedIndex == 1)
						{
							CNFMODE5 = "6";
						}
						if (this.cb_gpa35.SelectedIndex == 2)
						{
							CNFMODE5 = "7";
						}
					}
					if (this.cb_gpa25.SelectedIndex == 1)
					{
						if (this.cb_gpa35.SelectedIndex == 0)
						{
							CNFMODE5 = "1";
						}
						if (this.cb_gpa35.SelectedIndex == 1)
						{
							CNFMODE5 = "2";
						}
						if (this.cb_gpa35.SelectedIndex == 2)
						{
							CNFMODE5 = "3";
						}
					}
				}
				if (this.cb_gpa5.SelectedIndex == 2)
				{
					if (this.cb_gpa25.SelectedIndex == 0)
					{
						if (this.cb_gpa35.SelectedIndex == 0)
						{
							CNFMODE5 = "D";
						}
						if (this.cb_gpa35.SelectedIndex == 1)
						{
							CNFMODE5 = "E";
						}
						if (this.cb_gpa35.SelectedIndex == 2)
						{
							CNFMODE5 = "F";
						}
					}
					if (this.cb_gpa25.SelectedIndex == 1)
					{
						if (this.cb_gpa35.SelectedIndex == 0)
						{
							CNFMODE5 = "9";
						}
						if (this.cb_gpa35.SelectedIndex == 1)
						{
							CNFMODE5 = "A";
						}
						if (this.cb_gpa35.SelectedIndex == 2)
						{
							CNFMODE5 = "B";
						}
					}
				}
				if (this.cb_gpa5.SelectedIndex == 3)
				{
					CNFMODE5 = "0";
				}
				// Pin 6 has mask bit 64 and sits seventh from the right in CRL.
				if (this.cb_gpa6.SelectedIndex == 0)
				{
					if (this.cb_gpa26.SelectedIndex == 0)
					{
						CNFMODE6 = "4";
					}
					if (this.cb_gpa26.SelectedIndex == 1)
					{
						CNFMODE6 = "8";
						BSRR += 64;
					}
					if (this.cb_gpa26.SelectedIndex == 2)
					{
						CNFMODE6 = "8";
						BRR += 64;
					}
				}
				if (this.cb_gpa6.SelectedIndex == 1)
				{
					if (this.cb_gpa26.SelectedIndex == 0)
					{
						if (this.cb_gpa36.SelectedIndex == 0)
						{
							CNFMODE6 = "5";
						}
						if (this.cb_gpa36.SelectedIndex == 1)
						{
							CNFMODE6 = "6";
						}
						if (this.cb_gpa36.SelectedIndex == 2)
						{
							CNFMODE6 = "7";
						}
					}
					if (this.cb_gpa26.SelectedIndex == 1)
					{
						if (this.cb_gpa36.SelectedIndex == 0)
						{
							CNFMODE6 = "1";
						}
						if (this.cb_gpa36.SelectedIndex == 1)
						{
							CNFMODE6 = "2";
						}
						if (this.cb_gpa36.SelectedIndex == 2)
						{
							CNFMODE6 = "3";
						}
					}
				}
				if (this.cb_gpa6.SelectedIndex == 2)
				{
					if (this.cb_gpa26.SelectedIndex == 0)
					{
						if (this.cb_gpa36.SelectedIndex == 0)
						{
							CNFMODE6 = "D";
						}
						if (this.cb_gpa36.SelectedIndex == 1)
						{
							CNFMODE6 = "E";
						}
						if (this.cb_gpa36.SelectedIndex == 2)
						{
							CNFMODE6 = "F";
						}
					}
					if (this.cb_gpa26.SelectedIndex == 1)
					{
						if (this.cb_gpa36.SelectedIndex == 0)
						{
							CNFMODE6 = "9";
						}
						if (this.cb_gpa36.SelectedIndex == 1)
						{
							CNFMODE6 = "A";
						}
						if (this.cb_gpa36.SelectedIndex == 2)
						{
							CNFMODE6 = "B";
						}
					}
				}
				if (this.cb_gpa6.SelectedIndex == 3)
				{
					CNFMODE6 = "0";
				}
				// Pin 7 has mask bit 128. Its digit CNFMODE7 is the leftmost digit of the CRL
				// literal.
				if (this.cb_gpa7.SelectedIndex == 0)
				{
					if (this.cb_gpa27.SelectedIndex == 0)
					{
						CNFMODE7 = "4";
					}
					if (this.cb_gpa27.SelectedIndex == 1)
					{
						CNFMODE7 = "8";
						BSRR += 128;
					}
					if (this.cb_gpa27.SelectedIndex == 2)
					{
						CNFMODE7 = "8";
						BRR += 128;
					}
				}
				if (this.cb_gpa7.SelectedIndex == 1)
				{
					if (this.cb_gpa27.SelectedIndex == 0)
					{
						if (this.cb_gpa37.SelectedIndex == 0)
						{
							CNFMODE7 = "5";
						}
						if (this.cb_gpa37.SelectedIndex == 1)
						{
							CNFMODE7 = "6";
						}
						if (this.cb_gpa37.SelectedIndex == 2)
						{
							CNFMODE7 = "7";
						}
					}
					if (this.cb_gpa27.SelectedIndex == 1)
					{
						if (this.cb_gpa37.SelectedIndex == 0)
						{
							CNFMODE7 = "1";
						}
						if (this.cb_gpa37.SelectedIndex == 1)
						{
							CNFMODE7 = "2";
						}
						if (this.cb_gpa37.SelectedIndex == 2)
						{
							CNFMODE7 = "3";
						}
					}
				}
				if (this.cb_gpa7.SelectedIndex == 2)
				{
					if (this.cb_gpa27.SelectedIndex == 0)
					{
						if (this.cb_gpa37.SelectedIndex == 0)
						{
							CNFMODE7 = "D";
						}
						if (this.cb_gpa37.SelectedIndex == 1)
						{
							CNFMODE7 = "E";
						}
						if (this.cb_gpa37.SelectedIndex == 2)
						{
							CNFMODE7 = "F";
						}
					}
					if (this.cb_gpa27.SelectedIndex == 1)
					{
						if (this.cb_gpa37.SelectedIndex == 0)
						{
							CNFMODE7 = "9";
						}
						if (this.cb_gpa37.SelectedIndex == 1)
						{
							CNFMODE7 = "A";
						}
						if (this.cb_gpa37.SelectedIndex == 2)
						{
							CNFMODE7 = "B";
						}
					}
				}
				if (this.cb_gpa7.SelectedIndex == 3)
				{
					CNFMODE7 = "0";
				}
				// Pin 8 is the first pin whose digit goes into CRH, where CNFMODE8 is the rightmost
				// digit. Its mask bit is 256 (1 << 8), so it shares the same BSRR and BRR as the
				// low pins.
				if (this.cb_gpa8.SelectedIndex == 0)
				{
					if (this.cb_gpa28.SelectedIndex == 0)
					{
						CNFMODE8 = "4";
					}
					if (this.cb_gpa28.SelectedIndex == 1)
					{
						CNFMODE8 = "8";
						BSRR += 256;
					}
					if (this.cb_gpa28.SelectedIndex == 2)
					{
						CNFMODE8 = "8";
						BRR += 256;
					}
				}
				if (this.cb_gpa8.SelectedIndex == 1)
				{
					if (this.cb_gpa28.SelectedIndex == 0)
					{
						if (this.cb_gpa38.SelectedIndex == 0)
						{
							CNFMODE8 = "5";
						}
						if (this.cb_gpa38.SelectedIndex == 1)
						{
							CNFMODE8 = "6";
						}
						if (this.cb_gpa38.SelectedIndex == 2)
						{
							CNFMODE8 = "7";
						}
					}
					if (this.cb_gpa28.SelectedIndex == 1)
					{
						if (this.cb_gpa38.SelectedIndex == 0)
						{
							CNFMODE8 = "1";
						}
						if (this.cb_gpa38.SelectedIndex == 1)
						{
							CNFMODE8 = "2";
						}
						if (this.cb_gpa38.SelectedIndex == 2)
						{
							CNFMODE8 = "3";
						}
					}
				}
				if (this.cb_gpa8.SelectedIndex == 2)
				{
					if (this.cb_gpa28.SelectedIndex == 0)
					{
						if (this.cb_gpa38.SelectedIndex == 0)
						{
							CNFMODE8 = "D";
						}
						if (this.cb_gpa38.SelectedIndex == 1)
						{
							CNFMODE8 = "E";
						}
						if (this.cb_gpa38.SelectedIndex == 2)
						{
							CNFMODE8 = "F";
						}
					}
					if (this.cb_gpa28.SelectedIndex == 1)
					{
						if (this.cb_gpa38.SelectedIndex == 0)
						{
							CNFMODE8 = "9";
						}
						if (this.cb_gpa38.SelectedIndex == 1)
						{
							CNFMODE8 = "A";
						}
						if (this.cb_gpa38.SelectedIndex == 2)
						{
							CNFMODE8 = "B";
						}
					}
				}
				if (this.cb_gpa8.SelectedIndex == 3)
				{
					CNFMODE8 = "0";
				}
				// Pin 9 has mask bit 512 and sits second from the right in the CRH literal.
				if (this.cb_gpa9.SelectedIndex == 0)
				{
					if (this.cb_gpa29.SelectedIndex == 0)
					{
						CNFMODE9 = "4";
					}
					if (this.cb_gpa29.SelectedIndex == 1)
					{
						CNFMODE9 = "8";
						BSRR += 512;
					}
					if (this.cb_gpa29.SelectedIndex == 2)
					{
						CNFMODE9 = "8";
						BRR += 512;
					}
				}
				if (this.cb_gpa9.SelectedIndex == 1)
				{
					if (this.cb_gpa29.SelectedIndex == 0)
					{
						if (this.cb_gpa39.SelectedIndex == 0)
						{
							CNFMODE9 = "5";
						}
						if (this.cb_gpa39.SelectedIndex == 1)
						{
							CNFMODE9 = "6";
						}
						if (this.cb_gpa39.SelectedIndex == 2)
						{
							CNFMODE9 = "7";
						}
					}
					if (this.cb_gpa29.SelectedIndex == 1)
					{
						if (this.cb_gpa39.SelectedIndex == 0)
						{
							CNFMODE9 = "1";
						}
						if (this.cb_gpa39.SelectedIndex == 1)
						{
							CNFMODE9 = "2";
						}
						if (this.cb_gpa39.SelectedIndex == 2)
						{
							CNFMODE9 = "3";
						}
					}
				}
				if (this.cb_gpa9.SelectedIndex == 2)
				{
					if (this.cb_gpa29.SelectedIndex == 0)
					{
						if (this.cb_gpa39.SelectedIndex == 0)
						{
							CNFMODE9 = "D";
						}
						if (this.cb_gpa39.SelectedIndex == 1)
						{
							CNFMODE9 = "E";
						}
						if (this.cb_gpa39.SelectedIndex == 2)
						{
							CNFMODE9 = "F";
						}
					}
					if (this.cb_gpa29.SelectedIndex == 1)
					{
						if (this.cb_gpa39.SelectedIndex == 0)
						{
							CNFMODE9 = "9";
						}
						if (this.cb_gpa39.SelectedIndex == 1)
						{
							CNFMODE9 = "A";
						}
						if (this.cb_gpa39.SelectedIndex == 2)
						{
							CNFMODE9 = "B";
						}
					}
				}
				if (this.cb_gpa9.SelectedIndex == 3)
				{
					CNFMODE9 = "0";
				}
				// Pin 10 reads cb_gpa10, cb_gpa210 and cb_gpa310, which play the roles of cb_gpa0,
				// cb_gpa20 and cb_gpa30 for this pin. Its mask bit is 1024, and its digit CNFMODE10
				// is third from the right in CRH.
				if (this.cb_gpa10.SelectedIndex == 0)
				{
					if (this.cb_gpa210.SelectedIndex == 0)
					{
						CNFMODE10 = "4";
					}
					if (this.cb_gpa210.SelectedIndex == 1)
					{
						CNFMODE10 = "8";
						BSRR += 1024;
					}
					if (this.cb_gpa210.SelectedIndex == 2)
					{
						CNFMODE10 = "8";
						BRR += 1024;
					}
				}
				if (this.cb_gpa10.SelectedIndex == 1)
				{
					if (this.cb_gpa210.SelectedIndex == 0)
					{
						if (this.cb_gpa310.SelectedIndex == 0)
						{
							CNFMODE10 = "5";
						}
						if (this.cb_gpa310.SelectedIndex == 1)
						{
							CNFMODE10 = "6";
						}
						if (this.cb_gpa310.SelectedIndex == 2)
						{
							CNFMODE10 = "7";
						}
					}
					if (this.cb_gpa210.SelectedIndex == 1)
					{
						if (this.cb_gpa310.SelectedIndex == 0)
						{
							CNFMODE10 = "1";
						}
						if (this.cb_gpa310.SelectedIndex == 1)
						{
							CNFMODE10 = "2";
						}
						if (this.cb_gpa310.SelectedIndex == 2)
						{
							CNFMODE10 = "3";
						}
					}
				}
				if (this.cb_gpa10.SelectedIndex == 2)
				{
					if (this.cb_gpa210.SelectedIndex == 0)
					{
						if (this.cb_gpa310.SelectedIndex == 0)
						{
							CNFMODE10 = "D";
						}
						if (this.cb_gpa310.SelectedIndex == 1)
						{
							CNFMODE10 = "E";
						}
						if (this.cb_gpa310.SelectedIndex == 2)
						{
							CNFMODE10 = "F";
						}
					}
					if (this.cb_gpa210.SelectedIndex == 1)
					{
						if (this.cb_gpa310.SelectedIndex == 0)
						{
							CNFMODE10 = "9";
						}
						if (this.cb_gpa310.SelectedIndex == 1)
						{
							CNFMODE10 = "A";
						}
						if (this.cb_gpa310.SelectedIndex == 2)
						{
							CNFMODE10 = "B";
						}
					}
				}
				if (this.cb_gpa10.SelectedIndex == 3)
				{
					CNFMODE10 = "0";
				}
				// Pin 11 has mask bit 2048 (1 << 11) and sits fourth from the right in CRH.
				if (this.cb_gpa11.SelectedIndex == 0)
				{
					if (this.cb_gpa211.SelectedIndex == 0)
					{
						CNFMODE11 = "4";
					}
					if (this.cb_gpa211.SelectedIndex == 1)
					{
						CNFMODE11 = "8";
						BSRR += 2048;
					}
					if (this.cb_gpa211.SelectedIndex == 2)
					{
						CNFMODE11 = "8";
						BRR += 2048;
					}
				}
				if (this.cb_gpa11.SelectedIndex == 1)
				{
					if (this.cb_gpa211.SelectedIndex == 0)
					{
						if (this.cb_gpa311.SelectedIndex == 0)
						{
							CNFMODE11 = "5";
						}
						if (this.cb_gpa311.SelectedIndex == 1)
						{
							CNFMODE11 = "6";
						}
						if (this.cb_gpa311.SelectedIndex == 2)
						{
							CNFMODE11 = "7";
						}
					}
					if (this.cb_gpa211.SelectedIndex == 1)
					{
						if (this.cb_gpa311.SelectedIndex == 0)
						{
							CNFMODE11 = "1";
						}
						if (this.cb_gpa311.SelectedIndex == 1)
						{
							CNFMODE11 = "2";
						}
						if (this.cb_gpa311.SelectedIndex == 2)
						{
							CNFMODE11 = "3";
						}
					}
				}
				if (this.cb_gpa11.SelectedIndex == 2)
				{
					if (this.cb_gpa211.SelectedIndex == 0)
					{
						if (this.cb_gpa311.SelectedIndex == 0)
						{
							CNFMODE11 = "D";
						}
						if (this.cb_gpa311.SelectedIndex == 1)
						{
							CNFMODE11 = "E";
						}
						if (this.cb_gpa311.SelectedIndex == 2)
						{
							CNFMODE11 = "F";
						}
					}
					if (this.cb_gpa211.SelectedIndex == 1)
					{
						if (this.cb_gpa311.SelectedIndex == 0)
						{
							CNFMODE11 = "9";
						}
						if (this.cb_gpa311.SelectedIndex == 1)
						{
							CNFMODE11 = "A";
						}
						if (this.cb_gpa311.SelectedIndex == 2)
						{
							CNFMODE11 = "B";
						}
					}
				}
				if (this.cb_gpa11.SelectedIndex == 3)
				{
					CNFMODE11 = "0";
				}
				// Pin 12 has mask bit 4096 and sits fifth from the right in CRH.
				if (this.cb_gpa12.SelectedIndex == 0)
				{
					if (this.cb_gpa212.SelectedIndex == 0)
					{
						CNFMODE12 = "4";
					}
					if (this.cb_gpa212.SelectedIndex == 1)
					{
						CNFMODE12 = "8";
						BSRR += 4096;
					}
					if (this.cb_gpa212.SelectedIndex == 2)
					{
						CNFMODE12 = "8";
						BRR += 4096;
					}
				}
				if (this.cb_gpa12.SelectedIndex == 1)
				{
					if (this.cb_gpa212.SelectedIndex == 0)
					{
						if (this.cb_gpa312.SelectedIndex == 0)
						{
							CNFMODE12 = "5";
						}
						if (this.cb_gpa312.SelectedIndex == 1)
						{
							CNFMODE12 = "6";
						}
						if (this.cb_gpa312.SelectedIndex == 2)
						{
							CNFMODE12 = "7";
						}
					}
					if (this.cb_gpa212.SelectedIndex == 1)
					{
						if (this.cb_gpa312.SelectedIndex == 0)
						{
							CNFMODE12 = "1";
						}
						if (this.cb_gpa312.SelectedIndex == 1)
						{
							CNFMODE12 = "2";
						}
						if (this.cb_gpa312.SelectedIndex == 2)
						{
							CNFMODE12 = "3";
						}
					}
				}
				if (this.cb_gpa12.SelectedIndex == 2)
				{
					if (this.cb_gpa212.SelectedIndex == 0)
					{
						if (this.cb_gpa312.SelectedIndex == 0)
						{
							CNFMODE12 = "D";
						}
						if (this.cb_gpa312.SelectedIndex == 1)
						{
							CNFMODE12 = "E";
						}
						if (this.cb_gpa312.SelectedIndex == 2)
						{
							CNFMODE12 = "F";
						}
					}
					if (this.cb_gpa212.SelectedIndex == 1)
					{
						if (this.cb_gpa312.SelectedIndex == 0)
						{
							CNFMODE12 = "9";
						}
						if (this.cb_gpa312.SelectedIndex == 1)
						{
							CNFMODE12 = "A";
						}
						if (this.cb_gpa312.SelectedIndex == 2)
						{
							CNFMODE12 = "B";
						}
					}
				}
				if (this.cb_gpa12.SelectedIndex == 3)
				{
					CNFMODE12 = "0";
				}
				// Pin 13 has mask bit 8192 and sits sixth from the right in CRH.
				if (this.cb_gpa13.SelectedIndex == 0)
				{
					if (this.cb_gpa213.SelectedIndex == 0)
					{
						CNFMODE13 = "4";
					}
					if (this.cb_gpa213.SelectedIndex == 1)
					{
						CNFMODE13 = "8";
						BSRR += 8192;
					}
					if (this.cb_gpa213.SelectedIndex == 2)
					{
						CNFMODE13 = "8";
						BRR += 8192;
					}
				}
				if (this.cb_gpa13.SelectedIndex == 1)
				{
					if (this.cb_gpa213.SelectedIndex == 0)
					{
						if (this.cb_gpa313.SelectedIndex == 0)
						{
							CNFMODE13 = "5";
						}
						if (this.cb_gpa313.SelectedIndex == 1)
						{
							CNFMODE13 = "6";
						}
						if (this.cb_gpa313.SelectedIndex == 2)
						{
							CNFMODE13 = "7";
						}
					}
					if (this.cb_gpa213.SelectedIndex == 1)
					{
						if (this.cb_gpa313.SelectedIndex == 0)
						{
							CNFMODE13 = "1";
						}
						if (this.cb_gpa313.SelectedIndex == 1)
						{
							CNFMODE13 = "2";
						}
						if (this.cb_gpa313.SelectedIndex == 2)
						{
							CNFMODE13 = "3";
						}
					}
				}
				if (this.cb_gpa13.SelectedIndex == 2)
				{
					if (this.cb_gpa213.SelectedIndex == 0)
					{
						if (this.cb_gpa313.SelectedIndex == 0)
						{
							CNFMODE13 = "D";
						}
						if (this.cb_gpa313.SelectedIndex == 1)
						{
							CNFMODE13 = "E";
						}
						if (this.cb_gpa313.SelectedIndex == 2)
						{
							CNFMODE13 = "F";
						}
					}
					if (this.cb_gpa213.SelectedIndex == 1)
					{
						if (this.cb_gpa313.SelectedIndex == 0)
						{
							CNFMODE13 = "9";
						}
						if (this.cb_gpa313.SelectedIndex == 1)
						{
							CNFMODE13 = "A";
						}
						if (this.cb_gpa313.SelectedIndex == 2)
						{
							CNFMODE13 = "B";
						}
					}
				}
				if (this.cb_gpa13.SelectedIndex == 3)
				{
					CNFMODE13 = "0";
				}
				// Pin 14 has mask bit 16384 and sits seventh from the right in CRH.
				if (this.cb_gpa14.SelectedIndex == 0)
				{
					if (this.cb_gpa214.SelectedIndex == 0)
					{
						CNFMODE14 = "4";
					}
					if (this.cb_gpa214.SelectedIndex == 1)
					{
						CNFMODE14 = "8";
						BSRR += 16384;
					}
					if (this.cb_gpa214.SelectedIndex == 2)
					{
						CNFMODE14 = "8";
						BRR += 16384;
					}
				}
				if (this.cb_gpa14.SelectedIndex == 1)
				{
					if (this.cb_gpa214.SelectedIndex == 0)
					{
						if (this.cb_gpa314.SelectedIndex == 0)
						{
							CNFMODE14 = "5";
						}
						if (this.cb_gpa314.SelectedIndex == 1)
						{
							CNFMODE14 = "6";
						}
						if (this.cb_gpa314.SelectedIndex == 2)
						{
							CNFMODE14 = "7";
						}
					}
					if (this.cb_gpa214.SelectedIndex == 1)
					{
						if (this.cb_gpa314.SelectedIndex == 0)
						{
							CNFMODE14 = "1";
						}
						if (this.cb_gpa314.SelectedIndex == 1)
						{
							CNFMODE14 = "2";
						}
						if (this.cb_gpa314.SelectedIndex == 2)
						{
							CNFMODE14 = "3";
						}
					}
				}
				if (this.cb_gpa14.SelectedIndex == 2)
				{
					if (this.cb_gpa214.SelectedIndex == 0)
					{
						if (this.cb_gpa314.SelectedIndex == 0)
						{
							CNFMODE14 = "D";
						}
						if (this.cb_gpa314.SelectedIndex == 1)
						{
							CNFMODE14 = "E";
						}
						if (this.cb_gpa314.SelectedIndex == 2)
						{
							CNFMODE14 = "F";
						}
					}
					if (this.cb_gpa214.SelectedIndex == 1)
					{
						if (this.cb_gpa314.SelectedIndex == 0)
						{
							CNFMODE14 = "9";
						}
						if (this.cb_gpa314.SelectedIndex == 1)
						{
							CNFMODE14 = "A";
						}
						if (this.cb_gpa314.SelectedIndex == 2)
						{
							CNFMODE14 = "B";
						}
					}
				}
				if (this.cb_gpa14.SelectedIndex == 3)
				{
					CNFMODE14 = "0";
				}
				// Pin 15 has mask bit 32768, the highest bit either mask can hold. Its digit
				// CNFMODE15 is the leftmost digit of CRH. With every pin in mode 0 and
				// second-selector index 1, BSRR reaches 0xFFFF.
				if (this.cb_gpa15.SelectedIndex == 0)
				{
					if (this.cb_gpa215.SelectedIndex == 0)
					{
						CNFMODE15 = "4";
					}
					if (this.cb_gpa215.SelectedIndex == 1)
					{
						CNFMODE15 = "8";
						BSRR += 32768;
					}
					if (this.cb_gpa215.SelectedIndex == 2)
					{
						CNFMODE15 = "8";
						BRR += 32768;
					}
				}
				if (this.cb_gpa15.SelectedIndex == 1)
				{
					if (this.cb_gpa215.SelectedIndex == 0)
					{
						if (this.cb_gpa315.SelectedIndex == 0)
						{
							CNFMODE15 = "5";
						}
						if (this.cb_gpa315.SelectedIndex == 1)
						{
							CNFMODE15 = "6";
						}
						if (this.cb_gpa315.SelectedIndex == 2)
						{
							CNFMODE15 = "7";
						}
					}
					if (this.cb_gpa215.SelectedIndex == 1)
					{
						if (this.cb_gpa315.SelectedIndex == 0)
						{
							CNFMODE15 = "1";
						}
						if (this.cb_gpa315.SelectedIndex == 1)
						{
							CNFMODE15 = "2";
						}
						if (this.cb_gpa315.SelectedIndex == 2)
						{
							CNFMODE15 = "3";
						}
					}
				}
				if (this.cb_gpa15.SelectedIndex == 2)
				{
					if (this.cb_gpa215.SelectedIndex == 0)
					{
						if (this.cb_gpa315.SelectedIndex == 0)
						{
							CNFMODE15 = "D";
						}
						if (this.cb_gpa315.SelectedIndex == 1)
						{
							CNFMODE15 = "E";
						}
						if (this.cb_gpa315.SelectedIndex == 2)
						{
							CNFMODE15 = "F";
						}
					}
					if (this.cb_gpa215.SelectedIndex == 1)
					{
						if (this.cb_gpa315.SelectedIndex == 0)
						{
							CNFMODE15 = "9";
						}
						if (this.cb_gpa315.SelectedIndex == 1)
						{
							CNFMODE15 = "A";
						}
						if (this.cb_gpa315.SelectedIndex == 2)
						{
							CNFMODE15 = "B";
						}
					}
				}
				if (this.cb_gpa15.SelectedIndex == 3)
				{
					CNFMODE15 = "0";
				}
				// The BSRR line is emitted only when at least one pin set a bit in the BSRR mask. X8 pads to
				// eight uppercase hex digits, so BSRR = 9 is written as "GPIOA->BSRR =
				// 0x00000009;". The upper four digits are always 0 because BSRR stays within
				// 0xFFFF.
				if (BSRR > 0)
				{
					GPIOA_BSRR = "\nGPIOA->BSRR = 0x";
					GPIOA_BSRR += BSRR.ToString("X8");
					GPIOA_BSRR += ";";
					str_GPIOA += GPIOA_BSRR;
				}
				// The BRR line is built the same way from the BRR mask and always follows the BSRR line.
				// For example, pin 15 alone with second-selector index 2 gives "GPIOA->BRR =
				// 0x00008000;".
				if (BRR > 0)
				{
					GPIOA_BRR = "\nGPIOA->BRR = 0x";
					GPIOA_BRR += BRR.ToString("X8");
					GPIOA_BRR += ";";
					str_GPIOA += GPIOA_BRR;
				}
				// CRH is written from pin 15 down to pin 8, so its digits read from the highest
				// pin on the left to the lowest on the right. Eight pins in mode 3 give
				// 0x00000000. An empty digit makes the literal shorter, and every higher pin's
				// digit moves one place to the right.
				str_GPIOA = str_GPIOA + "\nGPIOA->CRH = 0x" + CNFMODE15 + CNFMODE14 + CNFMODE13 + CNFMODE12 + CNFMODE11 + CNFMODE10 + CNFMODE9 + CNFMODE8 + ";";
				// CRL is built the same way for pins 7 down to 0 and always comes after CRH. For
				// example, all eight low pins in mode 0 with second-selector index 0 give
				// "GPIOA->CRL = 0x44444444;".
				str_GPIOA = str_GPIOA + "\nGPIOA->CRL = 0x" + CNFMODE7 + CNFMODE6 + CNFMODE5 + CNFMODE4 + CNFMODE3 + CNFMODE2 + CNFMODE1 + CNFMODE0 + ";";
				// The single | evaluates all four Checked values, and for bools it gives the same
				// result as ||. If any of ports B to E is ticked, the block is stored without a
				// closing brace and the method returns early.
				if (this.chBox_B.Checked | this.chBox_C.Checked | this.chBox_D.Checked | this.chBox_E.Checked)
				{
					// V.Out_str_GPIOA was cleared at the top, so after this append it holds
					// exactly str_GPIOA.
					V.Out_str_GPIOA += str_GPIOA;
					return;
				}
				// When no other port is ticked, a closing brace line and a blank line follow the
				// block. This is the only path that adds "\n}\n\n".
				V.Out_str_GPIOA = V.Out_str_GPIOA + str_GPIOA + "\n}\n\n";
			}
		}
	}
}
