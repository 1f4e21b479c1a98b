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
			// text through text16 hold one hex digit each for pins 0 to 15: text is pin 0, text2
			// is pin 1, and so on up to text16 for pin 15. Each starts empty. It stays empty if
			// its pin's combination of selector indexes matches no branch below, and then the pin
			// adds no digit to its register literal.
			string text = "";
			string text2 = "";
			string text3 = "";
			string text4 = "";
			string text5 = "";
			string text6 = "";
			string text7 = "";
			string text8 = "";
			string text9 = "";
			string text10 = "";
			string text11 = "";
			string text12 = "";
			string text13 = "";
			string text14 = "";
			string text15 = "";
			string text16 = "";
			// str collects the generated lines for this port. Each piece starts with "\n", so
			// lines are separated by newlines with none at the very end.
			string str = "";
			// text17 and text18 receive the BSRR and BRR lines, which are built only when their
			// mask is nonzero.
			string text17 = "";
			string text18 = "";
			// num gets bit n for each pin n in mode 0 with second-selector index 1, and num2 gets
			// it for index 2. With sixteen pins both masks fit in the low 16 bits, so neither
			// exceeds 0xFFFF.
			int num = 0;
			int num2 = 0;
			// Cleared before anything else, so an unticked port A leaves an empty string and a
			// repeated call does not append to an earlier result.
			V.Out_str_GPIOA = "";
			// Nothing is generated unless port A is ticked. All digits and masks below depend on
			// this check.
			if (this.chBox_A.Checked)
			{
				// The clock-enable line always comes first in the generated block, ahead of the
				// BSRR, BRR, CRH and CRL lines.
				str += "\nRCC->APB2ENR |= RCC_APB2ENR_IOPAEN;   // enable clock for GPIOA";
				// Pin 0, mode 0: the digit depends only on cb_gpa20, and cb_gpa30 is not read.
				// Index 0 gives 4, and indexes 1 and 2 both give 8. They differ only in which mask
				// gets bit 0, so one pin never sets both masks.
				if (this.cb_gpa0.SelectedIndex == 0)
				{
					if (this.cb_gpa20.SelectedIndex == 0)
					{
						text = "4";
					}
					if (this.cb_gpa20.SelectedIndex == 1)
					{
						text = "8";
						// num++ adds 1, which is 1 << 0, the bit for pin 0 in the BSRR mask.
						num++;
					}
					if (this.cb_gpa20.SelectedIndex == 2)
					{
						text = "8";
						num2++;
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
							text = "5";
						}
						if (this.cb_gpa30.SelectedIndex == 1)
						{
							text = "6";
						}
						if (this.cb_gpa30.SelectedIndex == 2)
						{
							text = "7";
						}
					}
					if (this.cb_gpa20.SelectedIndex == 1)
					{
						if (this.cb_gpa30.SelectedIndex == 0)
						{
							text = "1";
						}
						if (this.cb_gpa30.SelectedIndex == 1)
						{
							text = "2";
						}
						if (this.cb_gpa30.SelectedIndex == 2)
						{
							text = "3";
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
							text = "D";
						}
						if (this.cb_gpa30.SelectedIndex == 1)
						{
							text = "E";
						}
						if (this.cb_gpa30.SelectedIndex == 2)
						{
							text = "F";
						}
					}
					if (this.cb_gpa20.SelectedIndex == 1)
					{
						if (this.cb_gpa30.SelectedIndex == 0)
						{
							text = "9";
						}
						if (this.cb_gpa30.SelectedIndex == 1)
						{
							text = "A";
						}
						if (this.cb_gpa30.SelectedIndex == 2)
						{
							text = "B";
						}
					}
				}
				// Mode 3 gives digit 0 whatever the other two selectors show, and it never touches
				// num or num2.
				if (this.cb_gpa0.SelectedIndex == 3)
				{
					text = "0";
				}
				// Pin 1 uses the same mapping as pin 0, with cb_gpa21 and cb_gpa31 as its second
				// and third selectors. Its digit is second from the right in the CRL literal.
				if (this.cb_gpa1.SelectedIndex == 0)
				{
					if (this.cb_gpa21.SelectedIndex == 0)
					{
						text2 = "4";
					}
					if (this.cb_gpa21.SelectedIndex == 1)
					{
						text2 = "8";
						// Adding 2 sets bit 1. Adding works like OR here because each pin adds its
						// bit at most once per call.
						num += 2;
					}
					if (this.cb_gpa21.SelectedIndex == 2)
					{
						text2 = "8";
						num2 += 2;
					}
				}
				if (this.cb_gpa1.SelectedIndex == 1)
				{
					if (this.cb_gpa21.SelectedIndex == 0)
					{
						if (this.cb_gpa31.SelectedIndex == 0)
						{
							text2 = "5";
						}
						if (this.cb_gpa31.SelectedIndex == 1)
						{
							text2 = "6";
						}
						if (this.cb_gpa31.SelectedIndex == 2)
						{
							text2 = "7";
						}
					}
					if (this.cb_gpa21.SelectedIndex == 1)
					{
						if (this.cb_gpa31.SelectedIndex == 0)
						{
							text2 = "1";
						}
						if (this.cb_gpa31.SelectedIndex == 1)
						{
							text2 = "2";
						}
						if (this.cb_gpa31.SelectedIndex == 2)
						{
							text2 = "3";
						}
					}
				}
				if (this.cb_gpa1.SelectedIndex == 2)
				{
					if (this.cb_gpa21.SelectedIndex == 0)
					{
						if (this.cb_gpa31.SelectedIndex == 0)
						{
							text2 = "D";
						}
						if (this.cb_gpa31.SelectedIndex == 1)
						{
							text2 = "E";
						}
						if (this.cb_gpa31.SelectedIndex == 2)
						{
							text2 = "F";
						}
					}
					if (this.cb_gpa21.SelectedIndex == 1)
					{
						if (this.cb_gpa31.SelectedIndex == 0)
						{
							text2 = "9";
						}
						if (this.cb_gpa31.SelectedIndex == 1)
						{
							text2 = "A";
						}
						if (this.cb_gpa31.SelectedIndex == 2)
						{
							text2 = "B";
						}
					}
				}
				if (this.cb_gpa1.SelectedIndex == 3)
				{
					text2 = "0";
				}
				// Pin 2 is driven by cb_gpa2, cb_gpa22 and cb_gpa32. Its mask bit is 4 (1 << 2),
				// and its digit is third from the right in CRL.
				if (this.cb_gpa2.SelectedIndex == 0)
				{
					if (this.cb_gpa22.SelectedIndex == 0)
					{
						text3 = "4";
					}
					if (this.cb_gpa22.SelectedIndex == 1)
					{
						text3 = "8";
						num += 4;
					}
					if (this.cb_gpa22.SelectedIndex == 2)
					{
						text3 = "8";
						num2 += 4;
					}
				}
				if (this.cb_gpa2.SelectedIndex == 1)
				{
					if (this.cb_gpa22.SelectedIndex == 0)
					{
						if (this.cb_gpa32.SelectedIndex == 0)
						{
							text3 = "5";
						}
						if (this.cb_gpa32.SelectedIndex == 1)
						{
							text3 = "6";
						}
						if (this.cb_gpa32.SelectedIndex == 2)
						{
							text3 = "7";
						}
					}
					if (this.cb_gpa22.SelectedIndex == 1)
					{
						if (this.cb_gpa32.SelectedIndex == 0)
						{
							text3 = "1";
						}
						if (this.cb_gpa32.SelectedIndex == 1)
						{
							text3 = "2";
						}
						if (this.cb_gpa32.SelectedIndex == 2)
						{
							text3 = "3";
						}
					}
				}
				if (this.cb_gpa2.SelectedIndex == 2)
				{
					if (this.cb_gpa22.SelectedIndex == 0)
					{
						if (this.cb_gpa32.SelectedIndex == 0)
						{
							text3 = "D";
						}
						if (this.cb_gpa32.SelectedIndex == 1)
						{
							text3 = "E";
						}
						if (this.cb_gpa32.SelectedIndex == 2)
						{
							text3 = "F";
						}
					}
					if (this.cb_gpa22.SelectedIndex == 1)
					{
						if (this.cb_gpa32.SelectedIndex == 0)
						{
							text3 = "9";
						}
						if (this.cb_gpa32.SelectedIndex == 1)
						{
							text3 = "A";
						}
						if (this.cb_gpa32.SelectedIndex == 2)
						{
							text3 = "B";
						}
					}
				}
				if (this.cb_gpa2.SelectedIndex == 3)
				{
					text3 = "0";
				}
				// Pin 3 has mask bit 8 and sits fourth from the right in CRL. For example, pins 0
				// and 3 both in mode 0 with second-selector index 1 make num 1 + 8 = 9.
				if (this.cb_gpa3.SelectedIndex == 0)
				{
					if (this.cb_gpa23.SelectedIndex == 0)
					{
						text4 = "4";
					}
					if (this.cb_gpa23.SelectedIndex == 1)
					{
						text4 = "8";
						num += 8;
					}
					if (this.cb_gpa23.SelectedIndex == 2)
					{
						text4 = "8";
						num2 += 8;
					}
				}
				if (this.cb_gpa3.SelectedIndex == 1)
				{
					if (this.cb_gpa23.SelectedIndex == 0)
					{
						if (this.cb_gpa33.SelectedIndex == 0)
						{
							text4 = "5";
						}
						if (this.cb_gpa33.SelectedIndex == 1)
						{
							text4 = "6";
						}
						if (this.cb_gpa33.SelectedIndex == 2)
						{
							text4 = "7";
						}
					}
					if (this.cb_gpa23.SelectedIndex == 1)
					{
						if (this.cb_gpa33.SelectedIndex == 0)
						{
							text4 = "1";
						}
						if (this.cb_gpa33.SelectedIndex == 1)
						{
							text4 = "2";
						}
						if (this.cb_gpa33.SelectedIndex == 2)
						{
							text4 = "3";
						}
					}
				}
				if (this.cb_gpa3.SelectedIndex == 2)
				{
					if (this.cb_gpa23.SelectedIndex == 0)
					{
						if (this.cb_gpa33.SelectedIndex == 0)
						{
							text4 = "D";
						}
						if (this.cb_gpa33.SelectedIndex == 1)
						{
							text4 = "E";
						}
						if (this.cb_gpa33.SelectedIndex == 2)
						{
							text4 = "F";
						}
					}
					if (this.cb_gpa23.SelectedIndex == 1)
					{
						if (this.cb_gpa33.SelectedIndex == 0)
						{
							text4 = "9";
						}
						if (this.cb_gpa33.SelectedIndex == 1)
						{
							text4 = "A";
						}
						if (this.cb_gpa33.SelectedIndex == 2)
						{
							text4 = "B";
						}
					}
				}
				if (this.cb_gpa3.SelectedIndex == 3)
				{
					text4 = "0";
				}
				// Pin 4 uses cb_gpa4, cb_gpa24 and cb_gpa34. Its mask bit is 16, and its digit is
				// fifth from the right in CRL.
				if (this.cb_gpa4.SelectedIndex == 0)
				{
					if (this.cb_gpa24.SelectedIndex == 0)
					{
						text5 = "4";
					}
					if (this.cb_gpa24.SelectedIndex == 1)
					{
						text5 = "8";
						num += 16;
					}
					if (this.cb_gpa24.SelectedIndex == 2)
					{
						text5 = "8";
						num2 += 16;
					}
				}
				if (this.cb_gpa4.SelectedIndex == 1)
				{
					if (this.cb_gpa24.SelectedIndex == 0)
					{
						if (this.cb_gpa34.SelectedIndex == 0)
						{
							text5 = "5";
						}
						if (this.cb_gpa34.SelectedIndex == 1)
						{
							text5 = "6";
						}
						if (this.cb_gpa34.SelectedIndex == 2)
						{
							text5 = "7";
						}
					}
					if (this.cb_gpa24.SelectedIndex == 1)
					{
						if (this.cb_gpa34.SelectedIndex == 0)
						{
							text5 = "1";
						}
						if (this.cb_gpa34.SelectedIndex == 1)
						{
							text5 = "2";
						}
						if (this.cb_gpa34.SelectedIndex == 2)
						{
							text5 = "3";
						}
					}
				}
				if (this.cb_gpa4.SelectedIndex == 2)
				{
					if (this.cb_gpa24.SelectedIndex == 0)
					{
						if (this.cb_gpa34.SelectedIndex == 0)
						{
							text5 = "D";
						}
						if (this.cb_gpa34.SelectedIndex == 1)
						{
							text5 = "E";
						}
						if (this.cb_gpa34.SelectedIndex == 2)
						{
							text5 = "F";
						}
					}
					if (this.cb_gpa24.SelectedIndex == 1)
					{
						if (this.cb_gpa34.SelectedIndex == 0)
						{
							text5 = "9";
						}
						if (this.cb_gpa34.SelectedIndex == 1)
						{
							text5 = "A";
						}
						if (this.cb_gpa34.SelectedIndex == 2)
						{
							text5 = "B";
						}
					}
				}
				if (this.cb_gpa4.SelectedIndex == 3)
				{
					text5 = "0";
				}
				// Pin 5 has mask bit 32 (1 << 5) and sits sixth from the right in CRL.
				if (this.cb_gpa5.SelectedIndex == 0)
				{
					if (this.cb_gpa25.SelectedIndex == 0)
					{
						text6 = "4";
					}
					if (this.cb_gpa25.SelectedIndex == 1)
					{
						text6 = "8";
						num += 32;
					}
					if (this.cb_gpa25.SelectedIndex == 2)
					{
						text6 = "8";
						num2 += 32;
					}
				}
				if (this.cb_gpa5.SelectedIndex == 1)
				{
					if (this.cb_gpa25.SelectedIndex == 0)
					{
						if (this.cb_gpa35.SelectedIndex == 0)
						{
							text6 = "5";
						}
						if (this.cb_gpa35.SelectedIndex == 1)
						{
							text6 = "6";
						}
						if (this.cb_gpa35.SelectedIndex == 2)
						{
							text6 = "7";
						}
					}
					if (this.cb_gpa25.SelectedIndex == 1)
					{
						if (this.cb_gpa35.SelectedIndex == 0)
						{
							text6 = "1";
						}
						if (this.cb_gpa35.SelectedIndex == 1)
						{
							text6 = "2";
						}
						if (this.cb_gpa35.SelectedIndex == 2)
						{
							text6 = "3";
						}
					}
				}
				if (this.cb_gpa5.SelectedIndex == 2)
				{
					if (this.cb_gpa25.SelectedIndex == 0)
					{
						if (this.cb_gpa35.SelectedIndex == 0)
						{
							text6 = "D";
						}
						if (this.cb_gpa35.SelectedIndex == 1)
						{
							text6 = "E";
						}
						if (this.cb_gpa35.SelectedIndex == 2)
						{
							text6 = "F";
						}
					}
					if (this.cb_gpa25.SelectedIndex == 1)
					{
						if (this.cb_gpa35.SelectedIndex == 0)
						{
							text6 = "9";
						}
						if (this.cb_gpa35.SelectedIndex == 1)
						{
							text6 = "A";
						}
						if (this.cb_gpa35.SelectedIndex == 2)
						{
							text6 = "B";
						}
					}
				}
				if (this.cb_gpa5.SelectedIndex == 3)
				{
					text6 = "0";
				}
				// Pin 6 has mask bit 64 and sits seventh from the right in CRL.
				if (this.cb_gpa6.SelectedIndex == 0)
				{
					if (this.cb_gpa26.SelectedIndex == 0)
					{
						text7 = "4";
					}
					if (this.cb_gpa26.SelectedIndex == 1)
					{
						text7 = "8";
						num += 64;
					}
					if (this.cb_gpa26.SelectedIndex == 2)
					{
						text7 = "8";
						num2 += 64;
					}
				}
				if (this.cb_gpa6.SelectedIndex == 1)
				{
					if (this.cb_gpa26.SelectedIndex == 0)
					{
						if (this.cb_gpa36.SelectedIndex == 0)
						{
							text7 = "5";
						}
						if (this.cb_gpa36.SelectedIndex == 1)
						{
							text7 = "6";
						}
						if (this.cb_gpa36.SelectedIndex == 2)
						{
							text7 = "7";
						}
					}
					if (this.cb_gpa26.SelectedIndex == 1)
					{
						if (this.cb_gpa36.SelectedIndex == 0)
						{
							text7 = "1";
						}
						if (this.cb_gpa36.SelectedIndex == 1)
						{
							text7 = "2";
						}
						if (this.cb_gpa36.SelectedIndex == 2)
						{
							text7 = "3";
						}
					}
				}
				if (this.cb_gpa6.SelectedIndex == 2)
				{
					if (this.cb_gpa26.SelectedIndex == 0)
					{
						if (this.cb_gpa36.SelectedIndex == 0)
						{
							text7 = "D";
						}
						if (this.cb_gpa36.SelectedIndex == 1)
						{
							text7 = "E";
						}
						if (this.cb_gpa36.SelectedIndex == 2)
						{
							text7 = "F";
						}
					}
					if (this.cb_gpa26.SelectedIndex == 1)
					{
						if (this.cb_gpa36.SelectedIndex == 0)
						{
							text7 = "9";
						}
						if (this.cb_gpa36.SelectedIndex == 1)
						{
							text7 = "A";
						}
						if (this.cb_gpa36.SelectedIndex == 2)
						{
							text7 = "B";
						}
					}
				}
				if (this.cb_gpa6.SelectedIndex == 3)
				{
					text7 = "0";
				}
				// Pin 7 has mask bit 128. Its digit text8 is the leftmost digit of the CRL
				// literal.
				if (this.cb_gpa7.SelectedIndex == 0)
				{
					if (this.cb_gpa27.SelectedIndex == 0)
					{
						text8 = "4";
					}
					if (this.cb_gpa27.SelectedIndex == 1)
					{
						text8 = "8";
						num += 128;
					}
					if (this.cb_gpa27.SelectedIndex == 2)
					{
						text8 = "8";
						num2 += 128;
					}
				}
				if (this.cb_gpa7.SelectedIndex == 1)
				{
					if (this.cb_gpa27.SelectedIndex == 0)
					{
						if (this.cb_gpa37.SelectedIndex == 0)
						{
							text8 = "5";
						}
						if (this.cb_gpa37.SelectedIndex == 1)
						{
							text8 = "6";
						}
						if (this.cb_gpa37.SelectedIndex == 2)
						{
							text8 = "7";
						}
					}
					if (this.cb_gpa27.SelectedIndex == 1)
					{
						if (this.cb_gpa37.SelectedIndex == 0)
						{
							text8 = "1";
						}
						if (this.cb_gpa37.SelectedIndex == 1)
						{
							text8 = "2";
						}
						if (this.cb_gpa37.SelectedIndex == 2)
						{
							text8 = "3";
						}
					}
				}
				if (this.cb_gpa7.SelectedIndex == 2)
				{
					if (this.cb_gpa27.SelectedIndex == 0)
					{
						if (this.cb_gpa37.SelectedIndex == 0)
						{
							text8 = "D";
						}
						if (this.cb_gpa37.SelectedIndex == 1)
						{
							text8 = "E";
						}
						if (this.cb_gpa37.SelectedIndex == 2)
						{
							text8 = "F";
						}
					}
					if (this.cb_gpa27.SelectedIndex == 1)
					{
						if (this.cb_gpa37.SelectedIndex == 0)
						{
							text8 = "9";
						}
						if (this.cb_gpa37.SelectedIndex == 1)
						{
							text8 = "A";
						}
						if (this.cb_gpa37.SelectedIndex == 2)
						{
							text8 = "B";
						}
					}
				}
				if (this.cb_gpa7.SelectedIndex == 3)
				{
					text8 = "0";
				}
				// Pin 8 is the first pin whose digit goes into CRH, where text9 is the rightmost
				// digit. Its mask bit is 256 (1 << 8), so it shares the same num and num2 as the
				// low pins.
				if (this.cb_gpa8.SelectedIndex == 0)
				{
					if (this.cb_gpa28.SelectedIndex == 0)
					{
						text9 = "4";
					}
					if (this.cb_gpa28.SelectedIndex == 1)
					{
						text9 = "8";
						num += 256;
					}
					if (this.cb_gpa28.SelectedIndex == 2)
					{
						text9 = "8";
						num2 += 256;
					}
				}
				if (this.cb_gpa8.SelectedIndex == 1)
				{
					if (this.cb_gpa28.SelectedIndex == 0)
					{
						if (this.cb_gpa38.SelectedIndex == 0)
						{
							text9 = "5";
						}
						if (this.cb_gpa38.SelectedIndex == 1)
						{
							text9 = "6";
						}
						if (this.cb_gpa38.SelectedIndex == 2)
						{
							text9 = "7";
						}
					}
					if (this.cb_gpa28.SelectedIndex == 1)
					{
						if (this.cb_gpa38.SelectedIndex == 0)
						{
							text9 = "1";
						}
						if (this.cb_gpa38.SelectedIndex == 1)
						{
							text9 = "2";
						}
						if (this.cb_gpa38.SelectedIndex == 2)
						{
							text9 = "3";
						}
					}
				}
				if (this.cb_gpa8.SelectedIndex == 2)
				{
					if (this.cb_gpa28.SelectedIndex == 0)
					{
						if (this.cb_gpa38.SelectedIndex == 0)
						{
							text9 = "D";
						}
						if (this.cb_gpa38.SelectedIndex == 1)
						{
							text9 = "E";
						}
						if (this.cb_gpa38.SelectedIndex == 2)
						{
							text9 = "F";
						}
					}
					if (this.cb_gpa28.SelectedIndex == 1)
					{
						if (this.cb_gpa38.SelectedIndex == 0)
						{
							text9 = "9";
						}
						if (this.cb_gpa38.SelectedIndex == 1)
						{
							text9 = "A";
						}
						if (this.cb_gpa38.SelectedIndex == 2)
						{
							text9 = "B";
						}
					}
				}
				if (this.cb_gpa8.SelectedIndex == 3)
				{
					text9 = "0";
				}
				// Pin 9 has mask bit 512 and sits second from the right in the CRH literal.
				if (this.cb_gpa9.SelectedIndex == 0)
				{
					if (this.cb_gpa29.SelectedIndex == 0)
					{
						text10 = "4";
					}
					if (this.cb_gpa29.SelectedIndex == 1)
					{
						text10 = "8";
						num += 512;
					}
					if (this.cb_gpa29.SelectedIndex == 2)
					{
						text10 = "8";
						num2 += 512;
					}
				}
				if (this.cb_gpa9.SelectedIndex == 1)
				{
					if (this.cb_gpa29.SelectedIndex == 0)
					{
						if (this.cb_gpa39.SelectedIndex == 0)
						{
							text10 = "5";
						}
						if (this.cb_gpa39.SelectedIndex == 1)
						{
							text10 = "6";
						}
						if (this.cb_gpa39.SelectedIndex == 2)
						{
							text10 = "7";
						}
					}
					if (this.cb_gpa29.SelectedIndex == 1)
					{
						if (this.cb_gpa39.SelectedIndex == 0)
						{
							text10 = "1";
						}
						if (this.cb_gpa39.SelectedIndex == 1)
						{
							text10 = "2";
						}
						if (this.cb_gpa39.SelectedIndex == 2)
						{
							text10 = "3";
						}
					}
				}
				if (this.cb_gpa9.SelectedIndex == 2)
				{
					if (this.cb_gpa29.SelectedIndex == 0)
					{
						if (this.cb_gpa39.SelectedIndex == 0)
						{
							text10 = "D";
						}
						if (this.cb_gpa39.SelectedIndex == 1)
						{
							text10 = "E";
						}
						if (this.cb_gpa39.SelectedIndex == 2)
						{
							text10 = "F";
						}
					}
					if (this.cb_gpa29.SelectedIndex == 1)
					{
						if (this.cb_gpa39.SelectedIndex == 0)
						{
							text10 = "9";
						}
						if (this.cb_gpa39.SelectedIndex == 1)
						{
							text10 = "A";
						}
						if (this.cb_gpa39.SelectedIndex == 2)
						{
							text10 = "B";
						}
					}
				}
				if (this.cb_gpa9.SelectedIndex == 3)
				{
					text10 = "0";
				}
				// Pin 10 reads cb_gpa10, cb_gpa210 and cb_gpa310, which play the roles of cb_gpa0,
				// cb_gpa20 and cb_gpa30 for this pin. Its mask bit is 1024, and its digit text11
				// is third from the right in CRH.
				if (this.cb_gpa10.SelectedIndex == 0)
				{
					if (this.cb_gpa210.SelectedIndex == 0)
					{
						text11 = "4";
					}
					if (this.cb_gpa210.SelectedIndex == 1)
					{
						text11 = "8";
						num += 1024;
					}
					if (this.cb_gpa210.SelectedIndex == 2)
					{
						text11 = "8";
						num2 += 1024;
					}
				}
				if (this.cb_gpa10.SelectedIndex == 1)
				{
					if (this.cb_gpa210.SelectedIndex == 0)
					{
						if (this.cb_gpa310.SelectedIndex == 0)
						{
							text11 = "5";
						}
						if (this.cb_gpa310.SelectedIndex == 1)
						{
							text11 = "6";
						}
						if (this.cb_gpa310.SelectedIndex == 2)
						{
							text11 = "7";
						}
					}
					if (this.cb_gpa210.SelectedIndex == 1)
					{
						if (this.cb_gpa310.SelectedIndex == 0)
						{
							text11 = "1";
						}
						if (this.cb_gpa310.SelectedIndex == 1)
						{
							text11 = "2";
						}
						if (this.cb_gpa310.SelectedIndex == 2)
						{
							text11 = "3";
						}
					}
				}
				if (this.cb_gpa10.SelectedIndex == 2)
				{
					if (this.cb_gpa210.SelectedIndex == 0)
					{
						if (this.cb_gpa310.SelectedIndex == 0)
						{
							text11 = "D";
						}
						if (this.cb_gpa310.SelectedIndex == 1)
						{
							text11 = "E";
						}
						if (this.cb_gpa310.SelectedIndex == 2)
						{
							text11 = "F";
						}
					}
					if (this.cb_gpa210.SelectedIndex == 1)
					{
						if (this.cb_gpa310.SelectedIndex == 0)
						{
							text11 = "9";
						}
						if (this.cb_gpa310.SelectedIndex == 1)
						{
							text11 = "A";
						}
						if (this.cb_gpa310.SelectedIndex == 2)
						{
							text11 = "B";
						}
					}
				}
				if (this.cb_gpa10.SelectedIndex == 3)
				{
					text11 = "0";
				}
				// Pin 11 has mask bit 2048 (1 << 11) and sits fourth from the right in CRH.
				if (this.cb_gpa11.SelectedIndex == 0)
				{
					if (this.cb_gpa211.SelectedIndex == 0)
					{
						text12 = "4";
					}
					if (this.cb_gpa211.SelectedIndex == 1)
					{
						text12 = "8";
						num += 2048;
					}
					if (this.cb_gpa211.SelectedIndex == 2)
					{
						text12 = "8";
						num2 += 2048;
					}
				}
				if (this.cb_gpa11.SelectedIndex == 1)
				{
					if (this.cb_gpa211.SelectedIndex == 0)
					{
						if (this.cb_gpa311.SelectedIndex == 0)
						{
							text12 = "5";
						}
						if (this.cb_gpa311.SelectedIndex == 1)
						{
							text12 = "6";
						}
						if (this.cb_gpa311.SelectedIndex == 2)
						{
							text12 = "7";
						}
					}
					if (this.cb_gpa211.SelectedIndex == 1)
					{
						if (this.cb_gpa311.SelectedIndex == 0)
						{
							text12 = "1";
						}
						if (this.cb_gpa311.SelectedIndex == 1)
						{
							text12 = "2";
						}
						if (this.cb_gpa311.SelectedIndex == 2)
						{
							text12 = "3";
						}
					}
				}
				if (this.cb_gpa11.SelectedIndex == 2)
				{
					if (this.cb_gpa211.SelectedIndex == 0)
					{
						if (this.cb_gpa311.SelectedIndex == 0)
						{
							text12 = "D";
						}
						if (this.cb_gpa311.SelectedIndex == 1)
						{
							text12 = "E";
						}
						if (this.cb_gpa311.SelectedIndex == 2)
						{
							text12 = "F";
						}
					}
					if (this.cb_gpa211.SelectedIndex == 1)
					{
						if (this.cb_gpa311.SelectedIndex == 0)
						{
							text12 = "9";
						}
						if (this.cb_gpa311.SelectedIndex == 1)
						{
							text12 = "A";
						}
						if (this.cb_gpa311.SelectedIndex == 2)
						{
							text12 = "B";
						}
					}
				}
				if (this.cb_gpa11.SelectedIndex == 3)
				{
					text12 = "0";
				}
				// Pin 12 has mask bit 4096 and sits fifth from the right in CRH.
				if (this.cb_gpa12.SelectedIndex == 0)
				{
					if (this.cb_gpa212.SelectedIndex == 0)
					{
						text13 = "4";
					}
					if (this.cb_gpa212.SelectedIndex == 1)
					{
						text13 = "8";
						num += 4096;
					}
					if (this.cb_gpa212.SelectedIndex == 2)
					{
						text13 = "8";
						num2 += 4096;
					}
				}
				if (this.cb_gpa12.SelectedIndex == 1)
				{
					if (this.cb_gpa212.SelectedIndex == 0)
					{
						if (this.cb_gpa312.SelectedIndex == 0)
						{
							text13 = "5";
						}
						if (this.cb_gpa312.SelectedIndex == 1)
						{
							text13 = "6";
						}
						if (this.cb_gpa312.SelectedIndex == 2)
						{
							text13 = "7";
						}
					}
					if (this.cb_gpa212.SelectedIndex == 1)
					{
						if (this.cb_gpa312.SelectedIndex == 0)
						{
							text13 = "1";
						}
						if (this.cb_gpa312.SelectedIndex == 1)
						{
							text13 = "2";
						}
						if (this.cb_gpa312.SelectedIndex == 2)
						{
							text13 = "3";
						}
					}
				}
				if (this.cb_gpa12.SelectedIndex == 2)
				{
					if (this.cb_gpa212.SelectedIndex == 0)
					{
						if (this.cb_gpa312.SelectedIndex == 0)
						{
							text13 = "D";
						}
						if (this.cb_gpa312.SelectedIndex == 1)
						{
							text13 = "E";
						}
						if (this.cb_gpa312.SelectedIndex == 2)
						{
							text13 = "F";
						}
					}
					if (this.cb_gpa212.SelectedIndex == 1)
					{
						if (this.cb_gpa312.SelectedIndex == 0)
						{
							text13 = "9";
						}
						if (this.cb_gpa312.SelectedIndex == 1)
						{
							text13 = "A";
						}
						if (this.cb_gpa312.SelectedIndex == 2)
						{
							text13 = "B";
						}
					}
				}
				if (this.cb_gpa12.SelectedIndex == 3)
				{
					text13 = "0";
				}
				// Pin 13 has mask bit 8192 and sits sixth from the right in CRH.
				if (this.cb_gpa13.SelectedIndex == 0)
				{
					if (this.cb_gpa213.SelectedIndex == 0)
					{
						text14 = "4";
					}
					if (this.cb_gpa213.SelectedIndex == 1)
					{
						text14 = "8";
						num += 8192;
					}
					if (this.cb_gpa213.SelectedIndex == 2)
					{
						text14 = "8";
						num2 += 8192;
					}
				}
				if (this.cb_gpa13.SelectedIndex == 1)
				{
					if (this.cb_gpa213.SelectedIndex == 0)
					{
						if (this.cb_gpa313.SelectedIndex == 0)
						{
							text14 = "5";
						}
						if (this.cb_gpa313.SelectedIndex == 1)
						{
							text14 = "6";
						}
						if (this.cb_gpa313.SelectedIndex == 2)
						{
							text14 = "7";
						}
					}
					if (this.cb_gpa213.SelectedIndex == 1)
					{
						if (this.cb_gpa313.SelectedIndex == 0)
						{
							text14 = "1";
						}
						if (this.cb_gpa313.SelectedIndex == 1)
						{
							text14 = "2";
						}
						if (this.cb_gpa313.SelectedIndex == 2)
						{
							text14 = "3";
						}
					}
				}
				if (this.cb_gpa13.SelectedIndex == 2)
				{
					if (this.cb_gpa213.SelectedIndex == 0)
					{
						if (this.cb_gpa313.SelectedIndex == 0)
						{
							text14 = "D";
						}
						if (this.cb_gpa313.SelectedIndex == 1)
						{
							text14 = "E";
						}
						if (this.cb_gpa313.SelectedIndex == 2)
						{
							text14 = "F";
						}
					}
					if (this.cb_gpa213.SelectedIndex == 1)
					{
						if (this.cb_gpa313.SelectedIndex == 0)
						{
							text14 = "9";
						}
						if (this.cb_gpa313.SelectedIndex == 1)
						{
							text14 = "A";
						}
						if (this.cb_gpa313.SelectedIndex == 2)
						{
							text14 = "B";
						}
					}
				}
				if (this.cb_gpa13.SelectedIndex == 3)
				{
					text14 = "0";
				}
				// Pin 14 has mask bit 16384 and sits seventh from the right in CRH.
				if (this.cb_gpa14.SelectedIndex == 0)
				{
					if (this.cb_gpa214.SelectedIndex == 0)
					{
						text15 = "4";
					}
					if (this.cb_gpa214.SelectedIndex == 1)
					{
						text15 = "8";
						num += 16384;
					}
					if (this.cb_gpa214.SelectedIndex == 2)
					{
						text15 = "8";
						num2 += 16384;
					}
				}
				if (this.cb_gpa14.SelectedIndex == 1)
				{
					if (this.cb_gpa214.SelectedIndex == 0)
					{
						if (this.cb_gpa314.SelectedIndex == 0)
						{
							text15 = "5";
						}
						if (this.cb_gpa314.SelectedIndex == 1)
						{
							text15 = "6";
						}
						if (this.cb_gpa314.SelectedIndex == 2)
						{
							text15 = "7";
						}
					}
					if (this.cb_gpa214.SelectedIndex == 1)
					{
						if (this.cb_gpa314.SelectedIndex == 0)
						{
							text15 = "1";
						}
						if (this.cb_gpa314.SelectedIndex == 1)
						{
							text15 = "2";
						}
						if (this.cb_gpa314.SelectedIndex == 2)
						{
							text15 = "3";
						}
					}
				}
				if (this.cb_gpa14.SelectedIndex == 2)
				{
					if (this.cb_gpa214.SelectedIndex == 0)
					{
						if (this.cb_gpa314.SelectedIndex == 0)
						{
							text15 = "D";
						}
						if (this.cb_gpa314.SelectedIndex == 1)
						{
							text15 = "E";
						}
						if (this.cb_gpa314.SelectedIndex == 2)
						{
							text15 = "F";
						}
					}
					if (this.cb_gpa214.SelectedIndex == 1)
					{
						if (this.cb_gpa314.SelectedIndex == 0)
						{
							text15 = "9";
						}
						if (this.cb_gpa314.SelectedIndex == 1)
						{
							text15 = "A";
						}
						if (this.cb_gpa314.SelectedIndex == 2)
						{
							text15 = "B";
						}
					}
				}
				if (this.cb_gpa14.SelectedIndex == 3)
				{
					text15 = "0";
				}
				// Pin 15 has mask bit 32768, the highest bit either mask can hold. Its digit
				// text16 is the leftmost digit of CRH. With every pin in mode 0 and
				// second-selector index 1, num reaches 0xFFFF.
				if (this.cb_gpa15.SelectedIndex == 0)
				{
					if (this.cb_gpa215.SelectedIndex == 0)
					{
						text16 = "4";
					}
					if (this.cb_gpa215.SelectedIndex == 1)
					{
						text16 = "8";
						num += 32768;
					}
					if (this.cb_gpa215.SelectedIndex == 2)
					{
						text16 = "8";
						num2 += 32768;
					}
				}
				if (this.cb_gpa15.SelectedIndex == 1)
				{
					if (this.cb_gpa215.SelectedIndex == 0)
					{
						if (this.cb_gpa315.SelectedIndex == 0)
						{
							text16 = "5";
						}
						if (this.cb_gpa315.SelectedIndex == 1)
						{
							text16 = "6";
						}
						if (this.cb_gpa315.SelectedIndex == 2)
						{
							text16 = "7";
						}
					}
					if (this.cb_gpa215.SelectedIndex == 1)
					{
						if (this.cb_gpa315.SelectedIndex == 0)
						{
							text16 = "1";
						}
						if (this.cb_gpa315.SelectedIndex == 1)
						{
							text16 = "2";
						}
						if (this.cb_gpa315.SelectedIndex == 2)
						{
							text16 = "3";
						}
					}
				}
				if (this.cb_gpa15.SelectedIndex == 2)
				{
					if (this.cb_gpa215.SelectedIndex == 0)
					{
						if (this.cb_gpa315.SelectedIndex == 0)
						{
							text16 = "D";
						}
						if (this.cb_gpa315.SelectedIndex == 1)
						{
							text16 = "E";
						}
						if (this.cb_gpa315.SelectedIndex == 2)
						{
							text16 = "F";
						}
					}
					if (this.cb_gpa215.SelectedIndex == 1)
					{
						if (this.cb_gpa315.SelectedIndex == 0)
						{
							text16 = "9";
						}
						if (this.cb_gpa315.SelectedIndex == 1)
						{
							text16 = "A";
						}
						if (this.cb_gpa315.SelectedIndex == 2)
						{
							text16 = "B";
						}
					}
				}
				if (this.cb_gpa15.SelectedIndex == 3)
				{
					text16 = "0";
				}
				// The BSRR line is emitted only when at least one pin set a bit in num. X8 pads to
				// eight uppercase hex digits, so num = 9 is written as "GPIOA->BSRR =
				// 0x00000009;". The upper four digits are always 0 because num stays within
				// 0xFFFF.
				if (num > 0)
				{
					text17 = "\nGPIOA->BSRR = 0x";
					text17 += num.ToString("X8");
					text17 += ";";
					str += text17;
				}
				// The BRR line is built the same way from num2 and always follows the BSRR line.
				// For example, pin 15 alone with second-selector index 2 gives "GPIOA->BRR =
				// 0x00008000;".
				if (num2 > 0)
				{
					text18 = "\nGPIOA->BRR = 0x";
					text18 += num2.ToString("X8");
					text18 += ";";
					str += text18;
				}
				// CRH is written from pin 15 down to pin 8, so its digits read from the highest
				// pin on the left to the lowest on the right. Eight pins in mode 3 give
				// 0x00000000. An empty digit makes the literal shorter, and every higher pin's
				// digit moves one place to the right.
				str = str + "\nGPIOA->CRH = 0x" + text16 + text15 + text14 + text13 + text12 + text11 + text10 + text9 + ";";
				// CRL is built the same way for pins 7 down to 0 and always comes after CRH. For
				// example, all eight low pins in mode 0 with second-selector index 0 give
				// "GPIOA->CRL = 0x44444444;".
				str = str + "\nGPIOA->CRL = 0x" + text8 + text7 + text6 + text5 + text4 + text3 + text2 + text + ";";
				// The single | evaluates all four Checked values, and for bools it gives the same
				// result as ||. If any of ports B to E is ticked, the block is stored without a
				// closing brace and the method returns early.
				if (this.chBox_B.Checked | this.chBox_C.Checked | this.chBox_D.Checked | this.chBox_E.Checked)
				{
					// V.Out_str_GPIOA was cleared at the top, so after this append it holds
					// exactly str.
					V.Out_str_GPIOA += str;
					return;
				}
				// When no other port is ticked, a closing brace line and a blank line follow the
				// block. This is the only path that adds "\n}\n\n".
				V.Out_str_GPIOA = V.Out_str_GPIOA + str + "\n}\n\n";
			}
		}
	}
}
