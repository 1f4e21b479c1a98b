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
            // The eight CRL digits, CNFMODE0 to CNFMODE7 for pins 0 to 7. str collects the whole
            // output block. Each digit starts empty and stays empty for a pin whose boxes match no
            // branch below.
            string CNFMODE3 = "", CNFMODE2 = "", CNFMODE1 = "", CNFMODE0 = "", // строки регистров GPIOD
                   CNFMODE4 = "", CNFMODE5 = "", CNFMODE6 = "", CNFMODE7 = "", // строки регистров GPIOD
                   str = "";
            // The CRH digits, one for each of pins 8 to 15 as the suffix shows, plus the two
            // optional lines for the set and reset registers, which are filled only when their
            // mask is non-zero.
            string CNFMODE15 = "", CNFMODE14 = "", CNFMODE13 = "", CNFMODE12 = "", // строки регистра CRH
                   CNFMODE11 = "", CNFMODE10 = "", CNFMODE9 = "",  CNFMODE8 = "", // строки регистра CRH
                   GPIOD_BSRR = "", GPIOD_BRR = "";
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
                    if (cb_gpd20.SelectedIndex == 0) { CNFMODE0 = "4"; } // Input
                    // Pull-up and pull-down share digit 8. Only the mask they join tells them
                    // apart in the output. Pin 0 with pull-up adds 1 to Bs_On and later shows up
                    // in the BSRR line.
                    if (cb_gpd20.SelectedIndex == 1) { CNFMODE0 = "8"; Bs_On += 1; } // PULL UP
                    // Pull-down on pin 0 adds 1 to Bs_Off, which later becomes the BRR line
                    // instead of the BSRR line.
                    if (cb_gpd20.SelectedIndex == 2) { CNFMODE0 = "8"; Bs_Off += 1; } // PULL DOWN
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
                        if (cb_gpd30.SelectedIndex == 0) { CNFMODE0 = "5"; } // 10 MHz
                        if (cb_gpd30.SelectedIndex == 1) { CNFMODE0 = "6"; } // 2 MHz
                        if (cb_gpd30.SelectedIndex == 2) { CNFMODE0 = "7"; } // 50 MHz
                    }
                    // Push-pull digits are the open-drain digits minus 4 for the same speed. At 10
                    // MHz, open-drain gives 5 and push-pull gives 1. A sub-mode index of 2 in
                    // output mode matches neither branch and leaves CNFMODE0 empty.
                    if (cb_gpd20.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd30.SelectedIndex == 0) { CNFMODE0 = "1"; } // 10 MHz
                        if (cb_gpd30.SelectedIndex == 1) { CNFMODE0 = "2"; } // 2 MHz
                        if (cb_gpd30.SelectedIndex == 2) { CNFMODE0 = "3"; } // 50 MHz
                    }
                }
                // Alternate-function digits are the plain output digits plus 8. Open-drain at 50
                // MHz gives 7 in output mode and F here, the same speed index mapped one group
                // higher.
                if (cb_gpd0.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd20.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd30.SelectedIndex == 0) { CNFMODE0 = "D"; } // 10 MHz
                        if (cb_gpd30.SelectedIndex == 1) { CNFMODE0 = "E"; } // 2 MHz
                        if (cb_gpd30.SelectedIndex == 2) { CNFMODE0 = "F"; } // 50 MHz
                    }
                    // Push-pull alternate function gives 9, A and B: the push-pull output digits
                    // 1, 2 and 3 plus 8, in the same speed-box order.
                    if (cb_gpd20.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd30.SelectedIndex == 0) { CNFMODE0 = "9"; } // 10 MHz
                        if (cb_gpd30.SelectedIndex == 1) { CNFMODE0 = "A"; } // 2 MHz
                        if (cb_gpd30.SelectedIndex == 2) { CNFMODE0 = "B"; } // 50 MHz
                    }
                }
                // Analog sets digit 0 whatever the other two boxes hold, and never touches the
                // pull masks. A mode index outside 0 to 3, such as -1 with nothing selected,
                // matches no branch and leaves CNFMODE0 empty.
                if (cb_gpd0.SelectedIndex == 3) { CNFMODE0 = "0"; } // Режим Analog
                // Pin 1 writes CNFMODE1, the second digit from the right of CRL, and its pull
                // weight is 2.
                if (cb_gpd1.SelectedIndex == 0) // Режим PIN1
                {
                    if (cb_gpd21.SelectedIndex == 0) { CNFMODE1 = "4"; } // Input
                    if (cb_gpd21.SelectedIndex == 1) { CNFMODE1 = "8"; Bs_On += 2; } // PULL UP
                    if (cb_gpd21.SelectedIndex == 2) { CNFMODE1 = "8"; Bs_Off += 2; } // PULL DOWN
                }
                if (cb_gpd1.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd21.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd31.SelectedIndex == 0) { CNFMODE1 = "5"; } // 10 MHz
                        if (cb_gpd31.SelectedIndex == 1) { CNFMODE1 = "6"; } // 2 MHz
                        if (cb_gpd31.SelectedIndex == 2) { CNFMODE1 = "7"; } // 50 MHz
                    }
                    if (cb_gpd21.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd31.SelectedIndex == 0) { CNFMODE1 = "1"; } // 10 MHz
                        if (cb_gpd31.SelectedIndex == 1) { CNFMODE1 = "2"; } // 2 MHz
                        if (cb_gpd31.SelectedIndex == 2) { CNFMODE1 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd1.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd21.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd31.SelectedIndex == 0) { CNFMODE1 = "D"; } // 10 MHz
                        if (cb_gpd31.SelectedIndex == 1) { CNFMODE1 = "E"; } // 2 MHz
                        if (cb_gpd31.SelectedIndex == 2) { CNFMODE1 = "F"; } // 50 MHz
                    }
                    if (cb_gpd21.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd31.SelectedIndex == 0) { CNFMODE1 = "9"; } // 10 MHz
                        if (cb_gpd31.SelectedIndex == 1) { CNFMODE1 = "A"; } // 2 MHz
                        if (cb_gpd31.SelectedIndex == 2) { CNFMODE1 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd1.SelectedIndex == 3) { CNFMODE1 = "0"; } // Режим Analog
                // Pin 2 writes CNFMODE2 with pull weight 4. With pins 0 to 2 all set to pull-up,
                // Bs_On is 1 + 2 + 4 = 7.
                if (cb_gpd2.SelectedIndex == 0) // Режим PIN2
                {
                    if (cb_gpd22.SelectedIndex == 0) { CNFMODE2 = "4"; } // Input
                    if (cb_gpd22.SelectedIndex == 1) { CNFMODE2 = "8"; Bs_On += 4; } // PULL UP
                    if (cb_gpd22.SelectedIndex == 2) { CNFMODE2 = "8"; Bs_Off += 4; } // PULL DOWN
                }
                if (cb_gpd2.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd22.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd32.SelectedIndex == 0) { CNFMODE2 = "5"; } // 10 MHz
                        if (cb_gpd32.SelectedIndex == 1) { CNFMODE2 = "6"; } // 2 MHz
                        if (cb_gpd32.SelectedIndex == 2) { CNFMODE2 = "7"; } // 50 MHz
                    }
                    if (cb_gpd22.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd32.SelectedIndex == 0) { CNFMODE2 = "1"; } // 10 MHz
                        if (cb_gpd32.SelectedIndex == 1) { CNFMODE2 = "2"; } // 2 MHz
                        if (cb_gpd32.SelectedIndex == 2) { CNFMODE2 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd2.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd22.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd32.SelectedIndex == 0) { CNFMODE2 = "D"; } // 10 MHz
                        if (cb_gpd32.SelectedIndex == 1) { CNFMODE2 = "E"; } // 2 MHz
                        if (cb_gpd32.SelectedIndex == 2) { CNFMODE2 = "F"; } // 50 MHz
                    }
                    if (cb_gpd22.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd32.SelectedIndex == 0) { CNFMODE2 = "9"; } // 10 MHz
                        if (cb_gpd32.SelectedIndex == 1) { CNFMODE2 = "A"; } // 2 MHz
                        if (cb_gpd32.SelectedIndex == 2) { CNFMODE2 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd2.SelectedIndex == 3) { CNFMODE2 = "0"; } // Режим Analog
                // Pin 3 writes CNFMODE3 with pull weight 8, which completes the right half of the
                // CRL literal. Pull-up on pins 0 to 3 gives 15, the single hex digit F in the
                // mask.
                if (cb_gpd3.SelectedIndex == 0) // Режим PIN3
                {
                    if (cb_gpd23.SelectedIndex == 0) { CNFMODE3 = "4"; } // Input
                    if (cb_gpd23.SelectedIndex == 1) { CNFMODE3 = "8"; Bs_On += 8; } // PULL UP
                    if (cb_gpd23.SelectedIndex == 2) { CNFMODE3 = "8"; Bs_Off += 8; } // PULL DOWN
                }
                if (cb_gpd3.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd23.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd33.SelectedIndex == 0) { CNFMODE3 = "5"; } // 10 MHz
                        if (cb_gpd33.SelectedIndex == 1) { CNFMODE3 = "6"; } // 2 MHz
                        if (cb_gpd33.SelectedIndex == 2) { CNFMODE3 = "7"; } // 50 MHz
                    }
                    if (cb_gpd23.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd33.SelectedIndex == 0) { CNFMODE3 = "1"; } // 10 MHz
                        if (cb_gpd33.SelectedIndex == 1) { CNFMODE3 = "2"; } // 2 MHz
                        if (cb_gpd33.SelectedIndex == 2) { CNFMODE3 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd3.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd23.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd33.SelectedIndex == 0) { CNFMODE3 = "D"; } // 10 MHz
                        if (cb_gpd33.SelectedIndex == 1) { CNFMODE3 = "E"; } // 2 MHz
                        if (cb_gpd33.SelectedIndex == 2) { CNFMODE3 = "F"; } // 50 MHz
                    }
                    if (cb_gpd23.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd33.SelectedIndex == 0) { CNFMODE3 = "9"; } // 10 MHz
                        if (cb_gpd33.SelectedIndex == 1) { CNFMODE3 = "A"; } // 2 MHz
                        if (cb_gpd33.SelectedIndex == 2) { CNFMODE3 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd3.SelectedIndex == 3) { CNFMODE3 = "0"; } // Режим Analog
                // Pin 4 writes CNFMODE4. Its pull
                // weight is 16, which lands in the second hex digit of the mask, 0x10.
                if (cb_gpd4.SelectedIndex == 0) // Режим PIN4
                {
                    if (cb_gpd24.SelectedIndex == 0) { CNFMODE4 = "4"; } // Input
                    if (cb_gpd24.SelectedIndex == 1) { CNFMODE4 = "8"; Bs_On += 16; } // PULL UP
                    if (cb_gpd24.SelectedIndex == 2) { CNFMODE4 = "8"; Bs_Off += 16; } // PULL DOWN
                }
                if (cb_gpd4.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd24.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd34.SelectedIndex == 0) { CNFMODE4 = "5"; } // 10 MHz
                        if (cb_gpd34.SelectedIndex == 1) { CNFMODE4 = "6"; } // 2 MHz
                        if (cb_gpd34.SelectedIndex == 2) { CNFMODE4 = "7"; } // 50 MHz
                    }
                    if (cb_gpd24.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd34.SelectedIndex == 0) { CNFMODE4 = "1"; } // 10 MHz
                        if (cb_gpd34.SelectedIndex == 1) { CNFMODE4 = "2"; } // 2 MHz
                        if (cb_gpd34.SelectedIndex == 2) { CNFMODE4 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd4.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd24.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd34.SelectedIndex == 0) { CNFMODE4 = "D"; } // 10 MHz
                        if (cb_gpd34.SelectedIndex == 1) { CNFMODE4 = "E"; } // 2 MHz
                        if (cb_gpd34.SelectedIndex == 2) { CNFMODE4 = "F"; } // 50 MHz
                    }
                    if (cb_gpd24.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd34.SelectedIndex == 0) { CNFMODE4 = "9"; } // 10 MHz
                        if (cb_gpd34.SelectedIndex == 1) { CNFMODE4 = "A"; } // 2 MHz
                        if (cb_gpd34.SelectedIndex == 2) { CNFMODE4 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd4.SelectedIndex == 3) { CNFMODE4 = "0"; } // Режим Analog
                // Pin 5 writes CNFMODE5 with weight 32. Pull-up on pins 0 and 5 gives 1 + 32 = 33,
                // printed later as 00000021.
                if (cb_gpd5.SelectedIndex == 0) // Режим PIN5
                {
                    if (cb_gpd25.SelectedIndex == 0) { CNFMODE5 = "4"; } // Input
                    if (cb_gpd25.SelectedIndex == 1) { CNFMODE5 = "8"; Bs_On += 32; } // PULL UP
                    if (cb_gpd25.SelectedIndex == 2) { CNFMODE5 = "8"; Bs_Off += 32; } // PULL DOWN
                }
                if (cb_gpd5.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd25.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd35.SelectedIndex == 0) { CNFMODE5 = "5"; } // 10 MHz
                        if (cb_gpd35.SelectedIndex == 1) { CNFMODE5 = "6"; } // 2 MHz
                        if (cb_gpd35.SelectedIndex == 2) { CNFMODE5 = "7"; } // 50 MHz
                    }
                    if (cb_gpd25.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd35.SelectedIndex == 0) { CNFMODE5 = "1"; } // 10 MHz
                        if (cb_gpd35.SelectedIndex == 1) { CNFMODE5 = "2"; } // 2 MHz
                        if (cb_gpd35.SelectedIndex == 2) { CNFMODE5 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd5.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd25.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd35.SelectedIndex == 0) { CNFMODE5 = "D"; } // 10 MHz
                        if (cb_gpd35.SelectedIndex == 1) { CNFMODE5 = "E"; } // 2 MHz
                        if (cb_gpd35.SelectedIndex == 2) { CNFMODE5 = "F"; } // 50 MHz
                    }
                    if (cb_gpd25.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd35.SelectedIndex == 0) { CNFMODE5 = "9"; } // 10 MHz
                        if (cb_gpd35.SelectedIndex == 1) { CNFMODE5 = "A"; } // 2 MHz
                        if (cb_gpd35.SelectedIndex == 2) { CNFMODE5 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd5.SelectedIndex == 3) { CNFMODE5 = "0"; } // Режим Analog
                // Pin 6 writes CNFMODE6 with weight 64. Pull-down on pins 4 and 6 gives Bs_Off 16 +
                // 64 = 80, printed as 00000050.
                if (cb_gpd6.SelectedIndex == 0) // Режим PIN6
                {
                    if (cb_gpd26.SelectedIndex == 0) { CNFMODE6 = "4"; } // Input
                    if (cb_gpd26.SelectedIndex == 1) { CNFMODE6 = "8"; Bs_On += 64; } // PULL UP
                    if (cb_gpd26.SelectedIndex == 2) { CNFMODE6 = "8"; Bs_Off += 64; } // PULL DOWN
                }
                if (cb_gpd6.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd26.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd36.SelectedIndex == 0) { CNFMODE6 = "5"; } // 10 MHz
                        if (cb_gpd36.SelectedIndex == 1) { CNFMODE6 = "6"; } // 2 MHz
                        if (cb_gpd36.SelectedIndex == 2) { CNFMODE6 = "7"; } // 50 MHz
                    }
                    if (cb_gpd26.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd36.SelectedIndex == 0) { CNFMODE6 = "1"; } // 10 MHz
                        if (cb_gpd36.SelectedIndex == 1) { CNFMODE6 = "2"; } // 2 MHz
                        if (cb_gpd36.SelectedIndex == 2) { CNFMODE6 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd6.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd26.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd36.SelectedIndex == 0) { CNFMODE6 = "D"; } // 10 MHz
                        if (cb_gpd36.SelectedIndex == 1) { CNFMODE6 = "E"; } // 2 MHz
                        if (cb_gpd36.SelectedIndex == 2) { CNFMODE6 = "F"; } // 50 MHz
                    }
                    if (cb_gpd26.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd36.SelectedIndex == 0) { CNFMODE6 = "9"; } // 10 MHz
                        if (cb_gpd36.SelectedIndex == 1) { CNFMODE6 = "A"; } // 2 MHz
                        if (cb_gpd36.SelectedIndex == 2) { CNFMODE6 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd6.SelectedIndex == 3) { CNFMODE6 = "0"; } // Режим Analog
                // Pin 7 writes CNFMODE7, the leftmost digit of the CRL literal, with weight 128.
                // Pins 0 to 7 together can add at most 255 to either mask.
                if (cb_gpd7.SelectedIndex == 0) // Режим PIN7
                {
                    if (cb_gpd27.SelectedIndex == 0) { CNFMODE7 = "4"; } // Input
                    if (cb_gpd27.SelectedIndex == 1) { CNFMODE7 = "8"; Bs_On += 128; } // PULL UP
                    if (cb_gpd27.SelectedIndex == 2) { CNFMODE7 = "8"; Bs_Off += 128; } // PULL DOWN
                }
                if (cb_gpd7.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd27.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd37.SelectedIndex == 0) { CNFMODE7 = "5"; } // 10 MHz
                        if (cb_gpd37.SelectedIndex == 1) { CNFMODE7 = "6"; } // 2 MHz
                        if (cb_gpd37.SelectedIndex == 2) { CNFMODE7 = "7"; } // 50 MHz
                    }
                    if (cb_gpd27.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd37.SelectedIndex == 0) { CNFMODE7 = "1"; } // 10 MHz
                        if (cb_gpd37.SelectedIndex == 1) { CNFMODE7 = "2"; } // 2 MHz
                        if (cb_gpd37.SelectedIndex == 2) { CNFMODE7 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd7.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd27.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd37.SelectedIndex == 0) { CNFMODE7 = "D"; } // 10 MHz
                        if (cb_gpd37.SelectedIndex == 1) { CNFMODE7 = "E"; } // 2 MHz
                        if (cb_gpd37.SelectedIndex == 2) { CNFMODE7 = "F"; } // 50 MHz
                    }
                    if (cb_gpd27.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd37.SelectedIndex == 0) { CNFMODE7 = "9"; } // 10 MHz
                        if (cb_gpd37.SelectedIndex == 1) { CNFMODE7 = "A"; } // 2 MHz
                        if (cb_gpd37.SelectedIndex == 2) { CNFMODE7 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd7.SelectedIndex == 3) { CNFMODE7 = "0"; } // Режим Analog
                // Pins 8 to 15 feed CRH through CNFMODE8 to CNFMODE15. They still count in the
                // same 16-bit masks, so pin 8 has weight 256, shown as 0x100.
                if (cb_gpd8.SelectedIndex == 0) // Режим PIN8
                {
                    if (cb_gpd28.SelectedIndex == 0) { CNFMODE8 = "4"; } // Input
                    if (cb_gpd28.SelectedIndex == 1) { CNFMODE8 = "8"; Bs_On += 256; } // PULL UP
                    if (cb_gpd28.SelectedIndex == 2) { CNFMODE8 = "8"; Bs_Off += 256; } // PULL DOWN
                }
                if (cb_gpd8.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd28.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd38.SelectedIndex == 0) { CNFMODE8 = "5"; } // 10 MHz
                        if (cb_gpd38.SelectedIndex == 1) { CNFMODE8 = "6"; } // 2 MHz
                        if (cb_gpd38.SelectedIndex == 2) { CNFMODE8 = "7"; } // 50 MHz
                    }
                    if (cb_gpd28.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd38.SelectedIndex == 0) { CNFMODE8 = "1"; } // 10 MHz
                        if (cb_gpd38.SelectedIndex == 1) { CNFMODE8 = "2"; } // 2 MHz
                        if (cb_gpd38.SelectedIndex == 2) { CNFMODE8 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd8.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd28.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd38.SelectedIndex == 0) { CNFMODE8 = "D"; } // 10 MHz
                        if (cb_gpd38.SelectedIndex == 1) { CNFMODE8 = "E"; } // 2 MHz
                        if (cb_gpd38.SelectedIndex == 2) { CNFMODE8 = "F"; } // 50 MHz
                    }
                    if (cb_gpd28.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd38.SelectedIndex == 0) { CNFMODE8 = "9"; } // 10 MHz
                        if (cb_gpd38.SelectedIndex == 1) { CNFMODE8 = "A"; } // 2 MHz
                        if (cb_gpd38.SelectedIndex == 2) { CNFMODE8 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd8.SelectedIndex == 3) { CNFMODE8 = "0"; } // Режим Analog
                // Pin 9 writes CNFMODE9 with weight 512.
                if (cb_gpd9.SelectedIndex == 0) // Режим PIN9
                {
                    if (cb_gpd29.SelectedIndex == 0) { CNFMODE9 = "4"; } // Input
                    if (cb_gpd29.SelectedIndex == 1) { CNFMODE9 = "8"; Bs_On += 512; } // PULL UP
                    if (cb_gpd29.SelectedIndex == 2) { CNFMODE9 = "8"; Bs_Off += 512; } // PULL DOWN
                }
                if (cb_gpd9.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd29.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd39.SelectedIndex == 0) { CNFMODE9 = "5"; } // 10 MHz
                        if (cb_gpd39.SelectedIndex == 1) { CNFMODE9 = "6"; } // 2 MHz
                        if (cb_gpd39.SelectedIndex == 2) { CNFMODE9 = "7"; } // 50 MHz
                    }
                    if (cb_gpd29.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd39.SelectedIndex == 0) { CNFMODE9 = "1"; } // 10 MHz
                        if (cb_gpd39.SelectedIndex == 1) { CNFMODE9 = "2"; } // 2 MHz
                        if (cb_gpd39.SelectedIndex == 2) { CNFMODE9 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd9.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd29.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd39.SelectedIndex == 0) { CNFMODE9 = "D"; } // 10 MHz
                        if (cb_gpd39.SelectedIndex == 1) { CNFMODE9 = "E"; } // 2 MHz
                        if (cb_gpd39.SelectedIndex == 2) { CNFMODE9 = "F"; } // 50 MHz
                    }
                    if (cb_gpd29.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd39.SelectedIndex == 0) { CNFMODE9 = "9"; } // 10 MHz
                        if (cb_gpd39.SelectedIndex == 1) { CNFMODE9 = "A"; } // 2 MHz
                        if (cb_gpd39.SelectedIndex == 2) { CNFMODE9 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd9.SelectedIndex == 3) { CNFMODE9 = "0"; } // Режим Analog
                // Pin 10 writes CNFMODE10 with weight 1024, shown as 0x400.
                if (cb_gpd10.SelectedIndex == 0) // Режим PIN10
                {
                    if (cb_gpd210.SelectedIndex == 0) { CNFMODE10 = "4"; } // Input
                    if (cb_gpd210.SelectedIndex == 1) { CNFMODE10 = "8"; Bs_On += 1024; } // PULL UP
                    if (cb_gpd210.SelectedIndex == 2) { CNFMODE10 = "8"; Bs_Off += 1024; } // PULL DOWN
                }
                if (cb_gpd10.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd210.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd310.SelectedIndex == 0) { CNFMODE10 = "5"; } // 10 MHz
                        if (cb_gpd310.SelectedIndex == 1) { CNFMODE10 = "6"; } // 2 MHz
                        if (cb_gpd310.SelectedIndex == 2) { CNFMODE10 = "7"; } // 50 MHz
                    }
                    if (cb_gpd210.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd310.SelectedIndex == 0) { CNFMODE10 = "1"; } // 10 MHz
                        if (cb_gpd310.SelectedIndex == 1) { CNFMODE10 = "2"; } // 2 MHz
                        if (cb_gpd310.SelectedIndex == 2) { CNFMODE10 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd10.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd210.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd310.SelectedIndex == 0) { CNFMODE10 = "D"; } // 10 MHz
                        if (cb_gpd310.SelectedIndex == 1) { CNFMODE10 = "E"; } // 2 MHz
                        if (cb_gpd310.SelectedIndex == 2) { CNFMODE10 = "F"; } // 50 MHz
                    }
                    if (cb_gpd210.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd310.SelectedIndex == 0) { CNFMODE10 = "9"; } // 10 MHz
                        if (cb_gpd310.SelectedIndex == 1) { CNFMODE10 = "A"; } // 2 MHz
                        if (cb_gpd310.SelectedIndex == 2) { CNFMODE10 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd10.SelectedIndex == 3) { CNFMODE10 = "0"; } // Режим Analog
                // Pin 11 writes CNFMODE11 with weight 2048. Pull-down on pins 8 to 11 alone gives
                // Bs_Off 256 + 512 + 1024 + 2048 = 3840, printed as 00000F00.
                if (cb_gpd11.SelectedIndex == 0) // Режим PIN11
                {
                    if (cb_gpd211.SelectedIndex == 0) { CNFMODE11 = "4"; } // Input
                    if (cb_gpd211.SelectedIndex == 1) { CNFMODE11 = "8"; Bs_On += 2048; } // PULL UP
                    if (cb_gpd211.SelectedIndex == 2) { CNFMODE11 = "8"; Bs_Off += 2048; } // PULL DOWN
                }
                if (cb_gpd11.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd211.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd311.SelectedIndex == 0) { CNFMODE11 = "5"; } // 10 MHz
                        if (cb_gpd311.SelectedIndex == 1) { CNFMODE11 = "6"; } // 2 MHz
                        if (cb_gpd311.SelectedIndex == 2) { CNFMODE11 = "7"; } // 50 MHz
                    }
                    if (cb_gpd211.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd311.SelectedIndex == 0) { CNFMODE11 = "1"; } // 10 MHz
                        if (cb_gpd311.SelectedIndex == 1) { CNFMODE11 = "2"; } // 2 MHz
                        if (cb_gpd311.SelectedIndex == 2) { CNFMODE11 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd11.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd211.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd311.SelectedIndex == 0) { CNFMODE11 = "D"; } // 10 MHz
                        if (cb_gpd311.SelectedIndex == 1) { CNFMODE11 = "E"; } // 2 MHz
                        if (cb_gpd311.SelectedIndex == 2) { CNFMODE11 = "F"; } // 50 MHz
                    }
                    if (cb_gpd211.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd311.SelectedIndex == 0) { CNFMODE11 = "9"; } // 10 MHz
                        if (cb_gpd311.SelectedIndex == 1) { CNFMODE11 = "A"; } // 2 MHz
                        if (cb_gpd311.SelectedIndex == 2) { CNFMODE11 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd11.SelectedIndex == 3) { CNFMODE11 = "0"; } // Режим Analog
                // Pin 12 writes CNFMODE12 with weight 4096, the first pin in the fourth hex digit
                // of the mask.
                if (cb_gpd12.SelectedIndex == 0) // Режим PIN12
                {
                    if (cb_gpd212.SelectedIndex == 0) { CNFMODE12 = "4"; } // Input
                    if (cb_gpd212.SelectedIndex == 1) { CNFMODE12 = "8"; Bs_On += 4096; } // PULL UP
                    if (cb_gpd212.SelectedIndex == 2) { CNFMODE12 = "8"; Bs_Off += 4096; } // PULL DOWN
                }
                if (cb_gpd12.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd212.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd312.SelectedIndex == 0) { CNFMODE12 = "5"; } // 10 MHz
                        if (cb_gpd312.SelectedIndex == 1) { CNFMODE12 = "6"; } // 2 MHz
                        if (cb_gpd312.SelectedIndex == 2) { CNFMODE12 = "7"; } // 50 MHz
                    }
                    if (cb_gpd212.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd312.SelectedIndex == 0) { CNFMODE12 = "1"; } // 10 MHz
                        if (cb_gpd312.SelectedIndex == 1) { CNFMODE12 = "2"; } // 2 MHz
                        if (cb_gpd312.SelectedIndex == 2) { CNFMODE12 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd12.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd212.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd312.SelectedIndex == 0) { CNFMODE12 = "D"; } // 10 MHz
                        if (cb_gpd312.SelectedIndex == 1) { CNFMODE12 = "E"; } // 2 MHz
                        if (cb_gpd312.SelectedIndex == 2) { CNFMODE12 = "F"; } // 50 MHz
                    }
                    if (cb_gpd212.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd312.SelectedIndex == 0) { CNFMODE12 = "9"; } // 10 MHz
                        if (cb_gpd312.SelectedIndex == 1) { CNFMODE12 = "A"; } // 2 MHz
                        if (cb_gpd312.SelectedIndex == 2) { CNFMODE12 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd12.SelectedIndex == 3) { CNFMODE12 = "0"; } // Режим Analog
                // Pin 13 writes CNFMODE13 with weight 8192.
                if (cb_gpd13.SelectedIndex == 0) // Режим PIN13
                {
                    if (cb_gpd213.SelectedIndex == 0) { CNFMODE13 = "4"; } // Input
                    if (cb_gpd213.SelectedIndex == 1) { CNFMODE13 = "8"; Bs_On += 8192; } // PULL UP
                    if (cb_gpd213.SelectedIndex == 2) { CNFMODE13 = "8"; Bs_Off += 8192; } // PULL DOWN
                }
                if (cb_gpd13.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd213.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd313.SelectedIndex == 0) { CNFMODE13 = "5"; } // 10 MHz
                        if (cb_gpd313.SelectedIndex == 1) { CNFMODE13 = "6"; } // 2 MHz
                        if (cb_gpd313.SelectedIndex == 2) { CNFMODE13 = "7"; } // 50 MHz
                    }
                    if (cb_gpd213.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd313.SelectedIndex == 0) { CNFMODE13 = "1"; } // 10 MHz
                        if (cb_gpd313.SelectedIndex == 1) { CNFMODE13 = "2"; } // 2 MHz
                        if (cb_gpd313.SelectedIndex == 2) { CNFMODE13 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd13.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd213.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd313.SelectedIndex == 0) { CNFMODE13 = "D"; } // 10 MHz
                        if (cb_gpd313.SelectedIndex == 1) { CNFMODE13 = "E"; } // 2 MHz
                        if (cb_gpd313.SelectedIndex == 2) { CNFMODE13 = "F"; } // 50 MHz
                    }
                    if (cb_gpd213.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd313.SelectedIndex == 0) { CNFMODE13 = "9"; } // 10 MHz
                        if (cb_gpd313.SelectedIndex == 1) { CNFMODE13 = "A"; } // 2 MHz
                        if (cb_gpd313.SelectedIndex == 2) { CNFMODE13 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd13.SelectedIndex == 3) { CNFMODE13 = "0"; } // Режим Analog
                // Pin 14 writes CNFMODE14 with weight 16384.
                if (cb_gpd14.SelectedIndex == 0) // Режим PIN14
                {
                    if (cb_gpd214.SelectedIndex == 0) { CNFMODE14 = "4"; } // Input
                    if (cb_gpd214.SelectedIndex == 1) { CNFMODE14 = "8"; Bs_On += 16384; } // PULL UP
                    if (cb_gpd214.SelectedIndex == 2) { CNFMODE14 = "8"; Bs_Off += 16384; } // PULL DOWN
                }
                if (cb_gpd14.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd214.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd314.SelectedIndex == 0) { CNFMODE14 = "5"; } // 10 MHz
                        if (cb_gpd314.SelectedIndex == 1) { CNFMODE14 = "6"; } // 2 MHz
                        if (cb_gpd314.SelectedIndex == 2) { CNFMODE14 = "7"; } // 50 MHz
                    }
                    if (cb_gpd214.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd314.SelectedIndex == 0) { CNFMODE14 = "1"; } // 10 MHz
                        if (cb_gpd314.SelectedIndex == 1) { CNFMODE14 = "2"; } // 2 MHz
                        if (cb_gpd314.SelectedIndex == 2) { CNFMODE14 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd14.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd214.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd314.SelectedIndex == 0) { CNFMODE14 = "D"; } // 10 MHz
                        if (cb_gpd314.SelectedIndex == 1) { CNFMODE14 = "E"; } // 2 MHz
                        if (cb_gpd314.SelectedIndex == 2) { CNFMODE14 = "F"; } // 50 MHz
                    }
                    if (cb_gpd214.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd314.SelectedIndex == 0) { CNFMODE14 = "9"; } // 10 MHz
                        if (cb_gpd314.SelectedIndex == 1) { CNFMODE14 = "A"; } // 2 MHz
                        if (cb_gpd314.SelectedIndex == 2) { CNFMODE14 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd14.SelectedIndex == 3) { CNFMODE14 = "0"; } // Режим Analog
                // Pin 15 writes CNFMODE15, the leftmost digit of the CRH literal.
                if (cb_gpd15.SelectedIndex == 0) // Режим PIN15
                {
                    if (cb_gpd215.SelectedIndex == 0) { CNFMODE15 = "4"; } // Input
                    // 32768 is the highest weight. With all sixteen pins pulled up, Bs_On reaches
                    // 65535, printed as 0000FFFF, so the int stays far from overflow.
                    if (cb_gpd215.SelectedIndex == 1) { CNFMODE15 = "8"; Bs_On += 32768; } // PULL UP
                    if (cb_gpd215.SelectedIndex == 2) { CNFMODE15 = "8"; Bs_Off += 32768; } // PULL DOWN
                }
                if (cb_gpd15.SelectedIndex == 1) // Режим Output
                {
                    if (cb_gpd215.SelectedIndex == 0) // Output OD
                    {
                        if (cb_gpd315.SelectedIndex == 0) { CNFMODE15 = "5"; } // 10 MHz
                        if (cb_gpd315.SelectedIndex == 1) { CNFMODE15 = "6"; } // 2 MHz
                        if (cb_gpd315.SelectedIndex == 2) { CNFMODE15 = "7"; } // 50 MHz
                    }
                    if (cb_gpd215.SelectedIndex == 1) // Output PP
                    {
                        if (cb_gpd315.SelectedIndex == 0) { CNFMODE15 = "1"; } // 10 MHz
                        if (cb_gpd315.SelectedIndex == 1) { CNFMODE15 = "2"; } // 2 MHz
                        if (cb_gpd315.SelectedIndex == 2) { CNFMODE15 = "3"; } // 50 MHz
                    }
                }
                if (cb_gpd15.SelectedIndex == 2) // Режим Alternate function output
                {
                    if (cb_gpd215.SelectedIndex == 0) // Open-drain
                    {
                        if (cb_gpd315.SelectedIndex == 0) { CNFMODE15 = "D"; } // 10 MHz
                        if (cb_gpd315.SelectedIndex == 1) { CNFMODE15 = "E"; } // 2 MHz
                        if (cb_gpd315.SelectedIndex == 2) { CNFMODE15 = "F"; } // 50 MHz
                    }
                    if (cb_gpd215.SelectedIndex == 1) // Push-pull
                    {
                        if (cb_gpd315.SelectedIndex == 0) { CNFMODE15 = "9"; } // 10 MHz
                        if (cb_gpd315.SelectedIndex == 1) { CNFMODE15 = "A"; } // 2 MHz
                        if (cb_gpd315.SelectedIndex == 2) { CNFMODE15 = "B"; } // 50 MHz
                    }
                }
                if (cb_gpd15.SelectedIndex == 3) { CNFMODE15 = "0"; } // Режим Analog
                #endregion
                #region GPIOD BSRR BRR
                // The BSRR line is written only when at least one pin is a pull-up input. With
                // none, the line is left out instead of written as zero. It comes before the CRH
                // and CRL lines, so in the generated code the pull direction is already set when
                // the pins are switched into pull mode.
                if (Bs_On > 0)
                {
                    GPIOD_BSRR = "\nGPIOD->BSRR = 0x";
                    // X8 gives eight upper-case hex digits padded with zeros. Bs_On 33 becomes
                    // 00000021, giving GPIOD->BSRR = 0x00000021;.
                    GPIOD_BSRR += Bs_On.ToString("X8");
                    GPIOD_BSRR += ";";
                    // Appended to str at once, so the order of lines in the output follows the
                    // order of these blocks.
                    str += GPIOD_BSRR;
                }
                // Same rule for pull-down pins through BRR. If both masks are non-zero, both lines
                // appear, with the BSRR line first.
                if (Bs_Off > 0)
                {
                    GPIOD_BRR = "\nGPIOD->BRR = 0x";
                    GPIOD_BRR += Bs_Off.ToString("X8");
                    GPIOD_BRR += ";";
                    str += GPIOD_BRR;
                }
                #endregion
                #region str
                // CRH joins the digits from pin 15 down to pin 8, so pin 15 is the most
                // significant digit. All eight pins as plain input give 0x44444444, and pin 8
                // switched to open-drain output at 50 MHz gives 0x44444447. The digits are pasted as text
                // without padding, so an empty digit shortens the literal.
                str += "\nGPIOD->CRH = 0x" + CNFMODE15 + CNFMODE14 + CNFMODE13 + CNFMODE12 + CNFMODE11 + CNFMODE10 + CNFMODE9 + CNFMODE8 + ";";
                // CRL uses the same order from pin 7 down to pin 0. Pin 0 as analog with the rest as
                // plain input gives 0x44444440.
                str += "\nGPIOD->CRL = 0x" + CNFMODE7 + CNFMODE6 + CNFMODE5 + CNFMODE4 + CNFMODE3 + CNFMODE2 + CNFMODE1 + CNFMODE0 + ";";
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
