/*
 * Turns the per-pin choices for port D on the form into a block of C register-setup text and
 * stores it in V.Out_str_GPIOD. Out_string_GPIOD reads three combo boxes for each of pins 0 to 15:
 * mode, sub-mode and speed. It maps each pin to one hex digit, and for a pull input it adds the
 * pin's bit weight to a pull-up or pull-down mask. It then emits, in this order, the clock-enable
 * line, an optional BSRR line, an optional BRR line, and the CRH and CRL assignments built by
 * joining the digits. Nothing is produced unless chBox_D is checked, and chBox_E decides whether
 * the block gets a closing brace.
 */
using System.Windows.Forms;

namespace Wiz_ARM
{
    /// <summary>
    /// Окно выбора нужных регистров.
    /// </summary>
    public partial class Form1 : Form
    {
        #region Методы формирования выходных строк, проверка выбора
        /// <summary>
        /// Метод формирования строки кода GPIOD.
        /// </summary>
        private void Out_string_GPIOD()
        {
            // The eight CRL digits. b_str_A to b_str_D hold pins 0 to 3, and g_str_D down to
            // g_str_A hold pins 4 to 7, so the letters run in opposite directions in the two
            // groups. str collects the whole output block. Each digit starts empty and stays empty
            // for a pin whose boxes match no branch below.
            string b_str_D = "", b_str_C = "", b_str_B = "", b_str_A = "", // строки регистров GPIOD
                   g_str_D = "", g_str_C = "", g_str_B = "", g_str_A = "", // строки регистров GPIOD
                   str = "";
            // The CRH digits, one for each of pins 8 to 15 as the suffix shows, plus the two
            // optional lines for the set and reset registers, which are filled only when their
            // mask is non-zero.
            string bs_str_15 = "", bs_str_14 = "", bs_str_13 = "", bs_str_12 = "", // строки регистра CRH
                   bs_str_11 = "", bs_str_10 = "", bs_str_9 = "",  bs_str_8 = "", // строки регистра CRH
                   br_str = "", bss_str = "";
            // Bitmask of pins set as pull-up inputs. Each such pin adds 2 to the power of its pin
            // number, from 1 for pin 0 to 32768 for pin 15. A sub-mode box has one selected index,
            // so a pin adds its weight at most once. The plain sum therefore equals a bitwise OR
            // and stays between 0 and 65535.
            int Bs_On = 0;
            // Same mask for pull-down inputs. A pin can be in Bs_On or Bs_Off but not both,
            // because the two additions sit on different sub-mode indexes of the same box.
            int Bs_Off = 0;
            // Cleared first, so a call with port D unchecked leaves an empty string instead of the
            // text from an earlier call. Together with the += at the end, this makes each call
            // replace the previous result.
            V.Out_str_GPIOD = "";
            // Every line below, including the clock-enable line, is produced only when port D is
            // checked. Otherwise the method ends with the empty string set above.
            if (chBox_D.Checked)
            {
                // When chBox_A, chBox_B or chBox_C is checked, an extra newline goes in front,
                // which gives a blank line before this block. When only chBox_D is checked, the
                // block starts directly with the newline at the start of the clock-enable line.
                if (chBox_A.Checked || chBox_B.Checked || chBox_C.Checked)
                {
                    str += "\n";
                }
                // The clock-enable line always comes first in the block, ahead of any write to the
                // port's registers in the generated text.
                str += "\nRCC->APB2ENR |= RCC_APB2ENR_IOPDEN;   // enable clock for GPIOD";
                #region GPIOD CRH CRL
                // Pin 0, mode index 0. The sub-mode box cb_gpd20 chooses between plain input and
                // the two pull inputs, and the speed box cb_gpd30 is not read in this mode. Every
                // later pin follows the same pattern with its own boxes (cb_gpdN, cb_gpd2N,
                // cb_gpd3N) and its own digit variable. Only the digit variable and the mask
                // weight change from pin to pin.
                if (cb_gpd0.SelectedIndex == 0)// Режим PIN0
                {
                    // Plain input gives digit 4. It is the only input choice that leaves both pull
                    // masks untouched.
                    if (cb_gpd20.SelectedIndex == 0) { b_str_A = "4"; } // Input
                    // Pull-up and pull-down share digit 8. Only the mask they join tells them
                    // apart in the output. Pin 0 with pull-up adds 1 to Bs_On and later shows up
                    // in the BSRR line.
                    if (cb_gpd20.SelectedIndex == 1) { b_str_A = "8"; Bs_On += 1; } // PULL UP
                    // Pull-down on pin 0 adds 1 to Bs_Off, which later becomes the BRR line
                    // instead of the BSRR line.
                    if (cb_gpd20.SelectedIndex == 2) { b_str_A = "8"; Bs_Off += 1; } // PULL DOWN
                }
                // Output mode. Here the speed box is read, and the sub-mode box now means
                // open-drain or push-pull instead of input kinds.
                if (cb_gpd0.SelectedIndex == 1) // Режим Output
                {
                    // Sub-mode index 0 means open-drain here but plain input in input mode, so the
                    // meaning of cb_gpd20 depends on the mode box.
                    if (cb_gpd20.SelectedIndex == 0) // Output OD
                    {
                        // The speed box order is 10, 2, 50 MHz, and the digits follow the box
                        // order: index 0 gives 5, index 1 gives 6, index 2 gives 7. The digit's
                        // low part is always the speed index plus 1.
                        if (cb_gpd30.SelectedIndex == 0) { b_str_A = "5"; } // 10 MHz
                        if (cb_gpd30.SelectedIndex == 1) { b_str_A = "6"; } // 2 MHz
                        if (cb_gpd30.SelectedIndex == 2) { b_str_A = "7"; } // 50 MHz
                    }
                    // Push-pull digits are the open-drain digits minus 4 for the same speed. At 10
                    // MHz, open-drain gives 5 and push-pull gives 1. A sub-mode index of 2 in
                    // output mode matches neither branch and leaves b_str_A empty.
                    if (cb_gpd20.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd30.SelectedIndex == 0) { b_str_A = "1"; } // 10 MHz
                        if (cb_gpd30.SelectedIndex == 1) { b_str_A = "2"; } // 2 MHz
                        if (cb_gpd30.SelectedIndex == 2) { b_str_A = "3"; } // 50 MHz
                    }
                }
                // Alternate-function digits are the plain output digits plus 8. Open-drain at 50
                // MHz gives 7 in output mode and F here, the same speed index mapped one group
                // higher.
                if (cb_gpd0.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd20.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd30.SelectedIndex == 0) { b_str_A = "D"; } // 10 MHz
                        if (cb_gpd30.SelectedIndex == 1) { b_str_A = "E"; } // 2 MHz
                        if (cb_gpd30.SelectedIndex == 2) { b_str_A = "F"; } // 50 MHz
                    }
                    // Push-pull alternate function gives 9, A and B: the push-pull output digits
                    // 1, 2 and 3 plus 8, in the same speed-box order.
                    if (cb_gpd20.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd30.SelectedIndex == 0) { b_str_A = "9"; } // 10 MHz
                        if (cb_gpd30.SelectedIndex == 1) { b_str_A = "A"; } // 2 MHz
                        if (cb_gpd30.SelectedIndex == 2) { b_str_A = "B"; } // 50 MHz
                    }
                }
                // Analog sets digit 0 whatever the other two boxes hold, and never touches the
                // pull masks. A mode index outside 0 to 3, such as -1 with nothing selected,
                // matches no branch and leaves b_str_A empty.
                if (cb_gpd0.SelectedIndex == 3) { b_str_A = "0"; } // Режим Analog
                // Pin 1 writes b_str_B, the second digit from the right of CRL, and its pull
                // weight is 2.
                if (cb_gpd1.SelectedIndex == 0) // Режим PIN1
                {
                    if (cb_gpd21.SelectedIndex == 0) { b_str_B = "4"; } // Input
                    if (cb_gpd21.SelectedIndex == 1) { b_str_B = "8"; Bs_On += 2; } // PULL UP
                    if (cb_gpd21.SelectedIndex == 2) { b_str_B = "8"; Bs_Off += 2; } // PULL DOWN
                }
                if (cb_gpd1.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd21.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd31.SelectedIndex == 0) { b_str_B = "5"; } // 10 MHz
                        if (cb_gpd31.SelectedIndex == 1) { b_str_B = "6"; } // 2 MHz
                        if (cb_gpd31.SelectedIndex == 2) { b_str_B = "7"; } // 50 MHz
                    }
                    if (cb_gpd21.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd31.SelectedIndex == 0) { b_str_B = "1"; } // 10 MHz
                        if (cb_gpd31.SelectedIndex == 1) { b_str_B = "2"; } // 2 MHz
                        if (cb_gpd31.SelectedIndex == 2) { b_str_B = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd1.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd21.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd31.SelectedIndex == 0) { b_str_B = "D"; } // 10 MHz
                        if (cb_gpd31.SelectedIndex == 1) { b_str_B = "E"; } // 2 MHz
                        if (cb_gpd31.SelectedIndex == 2) { b_str_B = "F"; } // 50 MHz
                    }
                    if (cb_gpd21.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd31.SelectedIndex == 0) { b_str_B = "9"; } // 10 MHz
                        if (cb_gpd31.SelectedIndex == 1) { b_str_B = "A"; } // 2 MHz
                        if (cb_gpd31.SelectedIndex == 2) { b_str_B = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd1.SelectedIndex == 3) { b_str_B = "0"; } // Режим Analog
                // Pin 2 writes b_str_C with pull weight 4. With pins 0 to 2 all set to pull-up,
                // Bs_On is 1 + 2 + 4 = 7.
                if (cb_gpd2.SelectedIndex == 0) // Режим PIN2
                {
                    if (cb_gpd22.SelectedIndex == 0) { b_str_C = "4"; } // Input
                    if (cb_gpd22.SelectedIndex == 1) { b_str_C = "8"; Bs_On += 4; } // PULL UP
                    if (cb_gpd22.SelectedIndex == 2) { b_str_C = "8"; Bs_Off += 4; } // PULL DOWN
                }
                if (cb_gpd2.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd22.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd32.SelectedIndex == 0) { b_str_C = "5"; } // 10 MHz
                        if (cb_gpd32.SelectedIndex == 1) { b_str_C = "6"; } // 2 MHz
                        if (cb_gpd32.SelectedIndex == 2) { b_str_C = "7"; } // 50 MHz
                    }
                    if (cb_gpd22.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd32.SelectedIndex == 0) { b_str_C = "1"; } // 10 MHz
                        if (cb_gpd32.SelectedIndex == 1) { b_str_C = "2"; } // 2 MHz
                        if (cb_gpd32.SelectedIndex == 2) { b_str_C = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd2.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd22.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd32.SelectedIndex == 0) { b_str_C = "D"; } // 10 MHz
                        if (cb_gpd32.SelectedIndex == 1) { b_str_C = "E"; } // 2 MHz
                        if (cb_gpd32.SelectedIndex == 2) { b_str_C = "F"; } // 50 MHz
                    }
                    if (cb_gpd22.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd32.SelectedIndex == 0) { b_str_C = "9"; } // 10 MHz
                        if (cb_gpd32.SelectedIndex == 1) { b_str_C = "A"; } // 2 MHz
                        if (cb_gpd32.SelectedIndex == 2) { b_str_C = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd2.SelectedIndex == 3) { b_str_C = "0"; } // Режим Analog
                // Pin 3 writes b_str_D with pull weight 8, which completes the right half of the
                // CRL literal. Pull-up on pins 0 to 3 gives 15, the single hex digit F in the
                // mask.
                if (cb_gpd3.SelectedIndex == 0) // Режим PIN3
                {
                    if (cb_gpd23.SelectedIndex == 0) { b_str_D = "4"; } // Input
                    if (cb_gpd23.SelectedIndex == 1) { b_str_D = "8"; Bs_On += 8; } // PULL UP
                    if (cb_gpd23.SelectedIndex == 2) { b_str_D = "8"; Bs_Off += 8; } // PULL DOWN
                }
                if (cb_gpd3.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd23.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd33.SelectedIndex == 0) { b_str_D = "5"; } // 10 MHz
                        if (cb_gpd33.SelectedIndex == 1) { b_str_D = "6"; } // 2 MHz
                        if (cb_gpd33.SelectedIndex == 2) { b_str_D = "7"; } // 50 MHz
                    }
                    if (cb_gpd23.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd33.SelectedIndex == 0) { b_str_D = "1"; } // 10 MHz
                        if (cb_gpd33.SelectedIndex == 1) { b_str_D = "2"; } // 2 MHz
                        if (cb_gpd33.SelectedIndex == 2) { b_str_D = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd3.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd23.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd33.SelectedIndex == 0) { b_str_D = "D"; } // 10 MHz
                        if (cb_gpd33.SelectedIndex == 1) { b_str_D = "E"; } // 2 MHz
                        if (cb_gpd33.SelectedIndex == 2) { b_str_D = "F"; } // 50 MHz
                    }
                    if (cb_gpd23.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd33.SelectedIndex == 0) { b_str_D = "9"; } // 10 MHz
                        if (cb_gpd33.SelectedIndex == 1) { b_str_D = "A"; } // 2 MHz
                        if (cb_gpd33.SelectedIndex == 2) { b_str_D = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd3.SelectedIndex == 3) { b_str_D = "0"; } // Режим Analog
                // From pin 4 the digits go into the g_str group, starting at g_str_D. Pin 4's pull
                // weight is 16, which lands in the second hex digit of the mask, 0x10.
                if (cb_gpd4.SelectedIndex == 0) // Режим PIN4
                {
                    if (cb_gpd24.SelectedIndex == 0) { g_str_D = "4"; } // Input
                    if (cb_gpd24.SelectedIndex == 1) { g_str_D = "8"; Bs_On += 16; } // PULL UP
                    if (cb_gpd24.SelectedIndex == 2) { g_str_D = "8"; Bs_Off += 16; } // PULL DOWN
                }
                if (cb_gpd4.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd24.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd34.SelectedIndex == 0) { g_str_D = "5"; } // 10 MHz
                        if (cb_gpd34.SelectedIndex == 1) { g_str_D = "6"; } // 2 MHz
                        if (cb_gpd34.SelectedIndex == 2) { g_str_D = "7"; } // 50 MHz
                    }
                    if (cb_gpd24.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd34.SelectedIndex == 0) { g_str_D = "1"; } // 10 MHz
                        if (cb_gpd34.SelectedIndex == 1) { g_str_D = "2"; } // 2 MHz
                        if (cb_gpd34.SelectedIndex == 2) { g_str_D = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd4.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd24.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd34.SelectedIndex == 0) { g_str_D = "D"; } // 10 MHz
                        if (cb_gpd34.SelectedIndex == 1) { g_str_D = "E"; } // 2 MHz
                        if (cb_gpd34.SelectedIndex == 2) { g_str_D = "F"; } // 50 MHz
                    }
                    if (cb_gpd24.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd34.SelectedIndex == 0) { g_str_D = "9"; } // 10 MHz
                        if (cb_gpd34.SelectedIndex == 1) { g_str_D = "A"; } // 2 MHz
                        if (cb_gpd34.SelectedIndex == 2) { g_str_D = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd4.SelectedIndex == 3) { g_str_D = "0"; } // Режим Analog
                // Pin 5 writes g_str_C with weight 32. Pull-up on pins 0 and 5 gives 1 + 32 = 33,
                // printed later as 00000021.
                if (cb_gpd5.SelectedIndex == 0) // Режим PIN5
                {
                    if (cb_gpd25.SelectedIndex == 0) { g_str_C = "4"; } // Input
                    if (cb_gpd25.SelectedIndex == 1) { g_str_C = "8"; Bs_On += 32; } // PULL UP
                    if (cb_gpd25.SelectedIndex == 2) { g_str_C = "8"; Bs_Off += 32; } // PULL DOWN
                }
                if (cb_gpd5.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd25.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd35.SelectedIndex == 0) { g_str_C = "5"; } // 10 MHz
                        if (cb_gpd35.SelectedIndex == 1) { g_str_C = "6"; } // 2 MHz
                        if (cb_gpd35.SelectedIndex == 2) { g_str_C = "7"; } // 50 MHz
                    }
                    if (cb_gpd25.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd35.SelectedIndex == 0) { g_str_C = "1"; } // 10 MHz
                        if (cb_gpd35.SelectedIndex == 1) { g_str_C = "2"; } // 2 MHz
                        if (cb_gpd35.SelectedIndex == 2) { g_str_C = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd5.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd25.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd35.SelectedIndex == 0) { g_str_C = "D"; } // 10 MHz
                        if (cb_gpd35.SelectedIndex == 1) { g_str_C = "E"; } // 2 MHz
                        if (cb_gpd35.SelectedIndex == 2) { g_str_C = "F"; } // 50 MHz
                    }
                    if (cb_gpd25.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd35.SelectedIndex == 0) { g_str_C = "9"; } // 10 MHz
                        if (cb_gpd35.SelectedIndex == 1) { g_str_C = "A"; } // 2 MHz
                        if (cb_gpd35.SelectedIndex == 2) { g_str_C = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd5.SelectedIndex == 3) { g_str_C = "0"; } // Режим Analog
                // Pin 6 writes g_str_B with weight 64. Pull-down on pins 4 and 6 gives Bs_Off 16 +
                // 64 = 80, printed as 00000050.
                if (cb_gpd6.SelectedIndex == 0) // Режим PIN6
                {
                    if (cb_gpd26.SelectedIndex == 0) { g_str_B = "4"; } // Input
                    if (cb_gpd26.SelectedIndex == 1) { g_str_B = "8"; Bs_On += 64; } // PULL UP
                    if (cb_gpd26.SelectedIndex == 2) { g_str_B = "8"; Bs_Off += 64; } // PULL DOWN
                }
                if (cb_gpd6.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd26.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd36.SelectedIndex == 0) { g_str_B = "5"; } // 10 MHz
                        if (cb_gpd36.SelectedIndex == 1) { g_str_B = "6"; } // 2 MHz
                        if (cb_gpd36.SelectedIndex == 2) { g_str_B = "7"; } // 50 MHz
                    }
                    if (cb_gpd26.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd36.SelectedIndex == 0) { g_str_B = "1"; } // 10 MHz
                        if (cb_gpd36.SelectedIndex == 1) { g_str_B = "2"; } // 2 MHz
                        if (cb_gpd36.SelectedIndex == 2) { g_str_B = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd6.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd26.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd36.SelectedIndex == 0) { g_str_B = "D"; } // 10 MHz
                        if (cb_gpd36.SelectedIndex == 1) { g_str_B = "E"; } // 2 MHz
                        if (cb_gpd36.SelectedIndex == 2) { g_str_B = "F"; } // 50 MHz
                    }
                    if (cb_gpd26.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd36.SelectedIndex == 0) { g_str_B = "9"; } // 10 MHz
                        if (cb_gpd36.SelectedIndex == 1) { g_str_B = "A"; } // 2 MHz
                        if (cb_gpd36.SelectedIndex == 2) { g_str_B = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd6.SelectedIndex == 3) { g_str_B = "0"; } // Режим Analog
                // Pin 7 writes g_str_A, the leftmost digit of the CRL literal, with weight 128.
                // Pins 0 to 7 together can add at most 255 to either mask.
                if (cb_gpd7.SelectedIndex == 0) // Режим PIN7
                {
                    if (cb_gpd27.SelectedIndex == 0) { g_str_A = "4"; } // Input
                    if (cb_gpd27.SelectedIndex == 1) { g_str_A = "8"; Bs_On += 128; } // PULL UP
                    if (cb_gpd27.SelectedIndex == 2) { g_str_A = "8"; Bs_Off += 128; } // PULL DOWN
                }
                if (cb_gpd7.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd27.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd37.SelectedIndex == 0) { g_str_A = "5"; } // 10 MHz
                        if (cb_gpd37.SelectedIndex == 1) { g_str_A = "6"; } // 2 MHz
                        if (cb_gpd37.SelectedIndex == 2) { g_str_A = "7"; } // 50 MHz
                    }
                    if (cb_gpd27.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd37.SelectedIndex == 0) { g_str_A = "1"; } // 10 MHz
                        if (cb_gpd37.SelectedIndex == 1) { g_str_A = "2"; } // 2 MHz
                        if (cb_gpd37.SelectedIndex == 2) { g_str_A = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd7.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd27.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd37.SelectedIndex == 0) { g_str_A = "D"; } // 10 MHz
                        if (cb_gpd37.SelectedIndex == 1) { g_str_A = "E"; } // 2 MHz
                        if (cb_gpd37.SelectedIndex == 2) { g_str_A = "F"; } // 50 MHz
                    }
                    if (cb_gpd27.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd37.SelectedIndex == 0) { g_str_A = "9"; } // 10 MHz
                        if (cb_gpd37.SelectedIndex == 1) { g_str_A = "A"; } // 2 MHz
                        if (cb_gpd37.SelectedIndex == 2) { g_str_A = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd7.SelectedIndex == 3) { g_str_A = "0"; } // Режим Analog
                // Pins 8 to 15 feed CRH through bs_str_8 to bs_str_15. They still count in the
                // same 16-bit masks, so pin 8 has weight 256, shown as 0x100.
                if (cb_gpd8.SelectedIndex == 0) // Режим PIN8
                {
                    if (cb_gpd28.SelectedIndex == 0) { bs_str_8 = "4"; } // Input
                    if (cb_gpd28.SelectedIndex == 1) { bs_str_8 = "8"; Bs_On += 256; } // PULL UP
                    if (cb_gpd28.SelectedIndex == 2) { bs_str_8 = "8"; Bs_Off += 256; } // PULL DOWN
                }
                if (cb_gpd8.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd28.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd38.SelectedIndex == 0) { bs_str_8 = "5"; } // 10 MHz
                        if (cb_gpd38.SelectedIndex == 1) { bs_str_8 = "6"; } // 2 MHz
                        if (cb_gpd38.SelectedIndex == 2) { bs_str_8 = "7"; } // 50 MHz
                    }
                    if (cb_gpd28.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd38.SelectedIndex == 0) { bs_str_8 = "1"; } // 10 MHz
                        if (cb_gpd38.SelectedIndex == 1) { bs_str_8 = "2"; } // 2 MHz
                        if (cb_gpd38.SelectedIndex == 2) { bs_str_8 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd8.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd28.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd38.SelectedIndex == 0) { bs_str_8 = "D"; } // 10 MHz
                        if (cb_gpd38.SelectedIndex == 1) { bs_str_8 = "E"; } // 2 MHz
                        if (cb_gpd38.SelectedIndex == 2) { bs_str_8 = "F"; } // 50 MHz
                    }
                    if (cb_gpd28.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd38.SelectedIndex == 0) { bs_str_8 = "9"; } // 10 MHz
                        if (cb_gpd38.SelectedIndex == 1) { bs_str_8 = "A"; } // 2 MHz
                        if (cb_gpd38.SelectedIndex == 2) { bs_str_8 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd8.SelectedIndex == 3) { bs_str_8 = "0"; } // Режим Analog
                // Pin 9 writes bs_str_9 with weight 512.
                if (cb_gpd9.SelectedIndex == 0) // Режим PIN9
                {
                    if (cb_gpd29.SelectedIndex == 0) { bs_str_9 = "4"; } // Input
                    if (cb_gpd29.SelectedIndex == 1) { bs_str_9 = "8"; Bs_On += 512; } // PULL UP
                    if (cb_gpd29.SelectedIndex == 2) { bs_str_9 = "8"; Bs_Off += 512; } // PULL DOWN
                }
                if (cb_gpd9.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd29.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd39.SelectedIndex == 0) { bs_str_9 = "5"; } // 10 MHz
                        if (cb_gpd39.SelectedIndex == 1) { bs_str_9 = "6"; } // 2 MHz
                        if (cb_gpd39.SelectedIndex == 2) { bs_str_9 = "7"; } // 50 MHz
                    }
                    if (cb_gpd29.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd39.SelectedIndex == 0) { bs_str_9 = "1"; } // 10 MHz
                        if (cb_gpd39.SelectedIndex == 1) { bs_str_9 = "2"; } // 2 MHz
                        if (cb_gpd39.SelectedIndex == 2) { bs_str_9 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd9.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd29.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd39.SelectedIndex == 0) { bs_str_9 = "D"; } // 10 MHz
                        if (cb_gpd39.SelectedIndex == 1) { bs_str_9 = "E"; } // 2 MHz
                        if (cb_gpd39.SelectedIndex == 2) { bs_str_9 = "F"; } // 50 MHz
                    }
                    if (cb_gpd29.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd39.SelectedIndex == 0) { bs_str_9 = "9"; } // 10 MHz
                        if (cb_gpd39.SelectedIndex == 1) { bs_str_9 = "A"; } // 2 MHz
                        if (cb_gpd39.SelectedIndex == 2) { bs_str_9 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd9.SelectedIndex == 3) { bs_str_9 = "0"; } // Режим Analog
                // Pin 10 writes bs_str_10 with weight 1024, shown as 0x400.
                if (cb_gpd10.SelectedIndex == 0) // Режим PIN10
                {
                    if (cb_gpd210.SelectedIndex == 0) { bs_str_10 = "4"; } // Input
                    if (cb_gpd210.SelectedIndex == 1) { bs_str_10 = "8"; Bs_On += 1024; } // PULL UP
                    if (cb_gpd210.SelectedIndex == 2) { bs_str_10 = "8"; Bs_Off += 1024; } // PULL DOWN
                }
                if (cb_gpd10.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd210.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd310.SelectedIndex == 0) { bs_str_10 = "5"; } // 10 MHz
                        if (cb_gpd310.SelectedIndex == 1) { bs_str_10 = "6"; } // 2 MHz
                        if (cb_gpd310.SelectedIndex == 2) { bs_str_10 = "7"; } // 50 MHz
                    }
                    if (cb_gpd210.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd310.SelectedIndex == 0) { bs_str_10 = "1"; } // 10 MHz
                        if (cb_gpd310.SelectedIndex == 1) { bs_str_10 = "2"; } // 2 MHz
                        if (cb_gpd310.SelectedIndex == 2) { bs_str_10 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd10.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd210.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd310.SelectedIndex == 0) { bs_str_10 = "D"; } // 10 MHz
                        if (cb_gpd310.SelectedIndex == 1) { bs_str_10 = "E"; } // 2 MHz
                        if (cb_gpd310.SelectedIndex == 2) { bs_str_10 = "F"; } // 50 MHz
                    }
                    if (cb_gpd210.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd310.SelectedIndex == 0) { bs_str_10 = "9"; } // 10 MHz
                        if (cb_gpd310.SelectedIndex == 1) { bs_str_10 = "A"; } // 2 MHz
                        if (cb_gpd310.SelectedIndex == 2) { bs_str_10 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd10.SelectedIndex == 3) { bs_str_10 = "0"; } // Режим Analog
                // Pin 11 writes bs_str_11 with weight 2048. Pull-down on pins 8 to 11 alone gives
                // Bs_Off 256 + 512 + 1024 + 2048 = 3840, printed as 00000F00.
                if (cb_gpd11.SelectedIndex == 0) // Режим PIN11
                {
                    if (cb_gpd211.SelectedIndex == 0) { bs_str_11 = "4"; } // Input
                    if (cb_gpd211.SelectedIndex == 1) { bs_str_11 = "8"; Bs_On += 2048; } // PULL UP
                    if (cb_gpd211.SelectedIndex == 2) { bs_str_11 = "8"; Bs_Off += 2048; } // PULL DOWN
                }
                if (cb_gpd11.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd211.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd311.SelectedIndex == 0) { bs_str_11 = "5"; } // 10 MHz
                        if (cb_gpd311.SelectedIndex == 1) { bs_str_11 = "6"; } // 2 MHz
                        if (cb_gpd311.SelectedIndex == 2) { bs_str_11 = "7"; } // 50 MHz
                    }
                    if (cb_gpd211.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd311.SelectedIndex == 0) { bs_str_11 = "1"; } // 10 MHz
                        if (cb_gpd311.SelectedIndex == 1) { bs_str_11 = "2"; } // 2 MHz
                        if (cb_gpd311.SelectedIndex == 2) { bs_str_11 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd11.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd211.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd311.SelectedIndex == 0) { bs_str_11 = "D"; } // 10 MHz
                        if (cb_gpd311.SelectedIndex == 1) { bs_str_11 = "E"; } // 2 MHz
                        if (cb_gpd311.SelectedIndex == 2) { bs_str_11 = "F"; } // 50 MHz
                    }
                    if (cb_gpd211.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd311.SelectedIndex == 0) { bs_str_11 = "9"; } // 10 MHz
                        if (cb_gpd311.SelectedIndex == 1) { bs_str_11 = "A"; } // 2 MHz
                        if (cb_gpd311.SelectedIndex == 2) { bs_str_11 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd11.SelectedIndex == 3) { bs_str_11 = "0"; } // Режим Analog
                // Pin 12 writes bs_str_12 with weight 4096, the first pin in the fourth hex digit
                // of the mask.
                if (cb_gpd12.SelectedIndex == 0) // Режим PIN12
                {
                    if (cb_gpd212.SelectedIndex == 0) { bs_str_12 = "4"; } // Input
                    if (cb_gpd212.SelectedIndex == 1) { bs_str_12 = "8"; Bs_On += 4096; } // PULL UP
                    if (cb_gpd212.SelectedIndex == 2) { bs_str_12 = "8"; Bs_Off += 4096; } // PULL DOWN
                }
                if (cb_gpd12.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd212.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd312.SelectedIndex == 0) { bs_str_12 = "5"; } // 10 MHz
                        if (cb_gpd312.SelectedIndex == 1) { bs_str_12 = "6"; } // 2 MHz
                        if (cb_gpd312.SelectedIndex == 2) { bs_str_12 = "7"; } // 50 MHz
                    }
                    if (cb_gpd212.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd312.SelectedIndex == 0) { bs_str_12 = "1"; } // 10 MHz
                        if (cb_gpd312.SelectedIndex == 1) { bs_str_12 = "2"; } // 2 MHz
                        if (cb_gpd312.SelectedIndex == 2) { bs_str_12 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd12.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd212.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd312.SelectedIndex == 0) { bs_str_12 = "D"; } // 10 MHz
                        if (cb_gpd312.SelectedIndex == 1) { bs_str_12 = "E"; } // 2 MHz
                        if (cb_gpd312.SelectedIndex == 2) { bs_str_12 = "F"; } // 50 MHz
                    }
                    if (cb_gpd212.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd312.SelectedIndex == 0) { bs_str_12 = "9"; } // 10 MHz
                        if (cb_gpd312.SelectedIndex == 1) { bs_str_12 = "A"; } // 2 MHz
                        if (cb_gpd312.SelectedIndex == 2) { bs_str_12 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd12.SelectedIndex == 3) { bs_str_12 = "0"; } // Режим Analog
                // Pin 13 writes bs_str_13 with weight 8192.
                if (cb_gpd13.SelectedIndex == 0) // Режим PIN13
                {
                    if (cb_gpd213.SelectedIndex == 0) { bs_str_13 = "4"; } // Input
                    if (cb_gpd213.SelectedIndex == 1) { bs_str_13 = "8"; Bs_On += 8192; } // PULL UP
                    if (cb_gpd213.SelectedIndex == 2) { bs_str_13 = "8"; Bs_Off += 8192; } // PULL DOWN
                }
                if (cb_gpd13.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd213.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd313.SelectedIndex == 0) { bs_str_13 = "5"; } // 10 MHz
                        if (cb_gpd313.SelectedIndex == 1) { bs_str_13 = "6"; } // 2 MHz
                        if (cb_gpd313.SelectedIndex == 2) { bs_str_13 = "7"; } // 50 MHz
                    }
                    if (cb_gpd213.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd313.SelectedIndex == 0) { bs_str_13 = "1"; } // 10 MHz
                        if (cb_gpd313.SelectedIndex == 1) { bs_str_13 = "2"; } // 2 MHz
                        if (cb_gpd313.SelectedIndex == 2) { bs_str_13 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd13.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd213.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd313.SelectedIndex == 0) { bs_str_13 = "D"; } // 10 MHz
                        if (cb_gpd313.SelectedIndex == 1) { bs_str_13 = "E"; } // 2 MHz
                        if (cb_gpd313.SelectedIndex == 2) { bs_str_13 = "F"; } // 50 MHz
                    }
                    if (cb_gpd213.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd313.SelectedIndex == 0) { bs_str_13 = "9"; } // 10 MHz
                        if (cb_gpd313.SelectedIndex == 1) { bs_str_13 = "A"; } // 2 MHz
                        if (cb_gpd313.SelectedIndex == 2) { bs_str_13 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd13.SelectedIndex == 3) { bs_str_13 = "0"; } // Режим Analog
                // Pin 14 writes bs_str_14 with weight 16384.
                if (cb_gpd14.SelectedIndex == 0) // Режим PIN14
                {
                    if (cb_gpd214.SelectedIndex == 0) { bs_str_14 = "4"; } // Input
                    if (cb_gpd214.SelectedIndex == 1) { bs_str_14 = "8"; Bs_On += 16384; } // PULL UP
                    if (cb_gpd214.SelectedIndex == 2) { bs_str_14 = "8"; Bs_Off += 16384; } // PULL DOWN
                }
                if (cb_gpd14.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd214.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd314.SelectedIndex == 0) { bs_str_14 = "5"; } // 10 MHz
                        if (cb_gpd314.SelectedIndex == 1) { bs_str_14 = "6"; } // 2 MHz
                        if (cb_gpd314.SelectedIndex == 2) { bs_str_14 = "7"; } // 50 MHz
                    }
                    if (cb_gpd214.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd314.SelectedIndex == 0) { bs_str_14 = "1"; } // 10 MHz
                        if (cb_gpd314.SelectedIndex == 1) { bs_str_14 = "2"; } // 2 MHz
                        if (cb_gpd314.SelectedIndex == 2) { bs_str_14 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd14.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd214.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd314.SelectedIndex == 0) { bs_str_14 = "D"; } // 10 MHz
                        if (cb_gpd314.SelectedIndex == 1) { bs_str_14 = "E"; } // 2 MHz
                        if (cb_gpd314.SelectedIndex == 2) { bs_str_14 = "F"; } // 50 MHz
                    }
                    if (cb_gpd214.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd314.SelectedIndex == 0) { bs_str_14 = "9"; } // 10 MHz
                        if (cb_gpd314.SelectedIndex == 1) { bs_str_14 = "A"; } // 2 MHz
                        if (cb_gpd314.SelectedIndex == 2) { bs_str_14 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd14.SelectedIndex == 3) { bs_str_14 = "0"; } // Режим Analog
                // Pin 15 writes bs_str_15, the leftmost digit of the CRH literal.
                if (cb_gpd15.SelectedIndex == 0) // Режим PIN15
                {
                    if (cb_gpd215.SelectedIndex == 0) { bs_str_15 = "4"; } // Input
                    // 32768 is the highest weight. With all sixteen pins pulled up, Bs_On reaches
                    // 65535, printed as 0000FFFF, so the int stays far from overflow.
                    if (cb_gpd215.SelectedIndex == 1) { bs_str_15 = "8"; Bs_On += 32768; } // PULL UP
                    if (cb_gpd215.SelectedIndex == 2) { bs_str_15 = "8"; Bs_Off += 32768; } // PULL DOWN
                }
                if (cb_gpd15.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd215.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd315.SelectedIndex == 0) { bs_str_15 = "5"; } // 10 MHz
                        if (cb_gpd315.SelectedIndex == 1) { bs_str_15 = "6"; } // 2 MHz
                        if (cb_gpd315.SelectedIndex == 2) { bs_str_15 = "7"; } // 50 MHz
                    }
                    if (cb_gpd215.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd315.SelectedIndex == 0) { bs_str_15 = "1"; } // 10 MHz
                        if (cb_gpd315.SelectedIndex == 1) { bs_str_15 = "2"; } // 2 MHz
                        if (cb_gpd315.SelectedIndex == 2) { bs_str_15 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd15.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd215.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd315.SelectedIndex == 0) { bs_str_15 = "D"; } // 10 MHz
                        if (cb_gpd315.SelectedIndex == 1) { bs_str_15 = "E"; } // 2 MHz
                        if (cb_gpd315.SelectedIndex == 2) { bs_str_15 = "F"; } // 50 MHz
                    }
                    if (cb_gpd215.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd315.SelectedIndex == 0) { bs_str_15 = "9"; } // 10 MHz
                        if (cb_gpd315.SelectedIndex == 1) { bs_str_15 = "A"; } // 2 MHz
                        if (cb_gpd315.SelectedIndex == 2) { bs_str_15 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd15.SelectedIndex == 3) { bs_str_15 = "0"; } // Режим Analog
                #endregion
                #region GPIOD BSRR BRR
                // The BSRR line is written only when at least one pin is a pull-up input. With
                // none, the line is left out instead of written as zero. It comes before the CRH
                // and CRL lines, so in the generated code the pull direction is already set when
                // the pins are switched into pull mode.
                if (Bs_On > 0)
                {
                    br_str = "\nGPIOD->BSRR = 0x";
                    // X8 gives eight upper-case hex digits padded with zeros. Bs_On 33 becomes
                    // 00000021, giving GPIOD->BSRR = 0x00000021;.
                    br_str += Bs_On.ToString("X8");
                    br_str += ";";
                    // Appended to str at once, so the order of lines in the output follows the
                    // order of these blocks.
                    str += br_str;
                }
                // Same rule for pull-down pins through BRR. If both masks are non-zero, both lines
                // appear, with the BSRR line first.
                if (Bs_Off > 0)
                {
                    bss_str = "\nGPIOD->BRR = 0x";
                    bss_str += Bs_Off.ToString("X8");
                    bss_str += ";";
                    str += bss_str;
                }
                #endregion
                #region str
                // CRH joins the digits from pin 15 down to pin 8, so pin 15 is the most
                // significant digit. All eight pins as plain input give 0x44444444, and pin 8
                // switched to open-drain output at 50 MHz gives 0x44444447. The digits are pasted as text
                // without padding, so an empty digit shortens the literal.
                str += "\nGPIOD->CRH = 0x" + bs_str_15 + bs_str_14 + bs_str_13 + bs_str_12 + bs_str_11 + bs_str_10 + bs_str_9 + bs_str_8 + ";";
                // CRL uses the same order from pin 7 down to pin 0, which is why the g_str group
                // is read A to D and the b_str group D to A. Pin 0 as analog with the rest as
                // plain input gives 0x44444440.
                str += "\nGPIOD->CRL = 0x" + g_str_A + g_str_B + g_str_C + g_str_D + b_str_D + b_str_C + b_str_B + b_str_A + ";";
                #endregion
                // With chBox_E checked, the block ends right after the CRL line. Otherwise a
                // closing brace and two newlines follow it. Because the target was cleared at the
                // start, the += here amounts to an assignment.
                if (chBox_E.Checked) { V.Out_str_GPIOD += str; } // если включена опция запрета конца блока
                else { V.Out_str_GPIOD += str+ "\n}\n\n"; }
            }
        }
        #endregion
    }
}
