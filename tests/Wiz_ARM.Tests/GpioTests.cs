/*
 * Drives the real main window through App to check the GPIO tab for each port: ticking a port
 * shows its sixteen pin labels and mode boxes, a pin's mode fills a second box and shows or hides
 * a speed box, the reset button returns boxes to their first entry, and a save button opens a
 * preview with register code. Each test opens its own App and picks a chip index first. Most then
 * go through ports a to e in turn, reaching controls by names built from the port letter and pin
 * number.
 */
using System.Linq;
using Xunit;

namespace Wiz_ARM.Tests
{
    public class GpioTests
    {
        /// <summary>
        /// Lower-case letters as used in control names; checkbox names and pin labels use the
        /// upper-case letter.
        /// </summary>
        const string Ports = "abcde";

        /// <summary>
        /// Ticking the checkbox is what shows the port's controls, e.g. 'c' ticks chBox_C.
        /// </summary>
        static void Enable(App app, char p)
        {
            app.Ch("chBox_" + char.ToUpper(p)).Checked = true;
        }

        [Fact]
        public void EnablePort_ShowsItsPinsAndUntickHidesThem()
        {
            using (App app = new App())
            {
                app.Chip(0);
                foreach (char p in Ports)
                {
                    Enable(app, p);
                    // Gives pin 3 a non-default mode, so the later checks show that unticking also
                    // hides that pin's second and speed boxes.
                    app.Cb("cb_gp" + p + "3").SelectedIndex = 1;
                    for (int n = 0; n < 16; n++)
                    {
                        Assert.True(app.Lbl("l_gp" + p + n).Visible);
                        // E.g. port 'b', pin 7 must be labelled "PB7".
                        Assert.Equal("P" + char.ToUpper(p) + n, app.Lbl("l_gp" + p + n).Text);
                        Assert.True(app.Cb("cb_gp" + p + n).Visible);
                    }
                    app.Ch("chBox_" + char.ToUpper(p)).Checked = false;
                    for (int n = 0; n < 16; n++)
                    {
                        Assert.False(app.Lbl("l_gp" + p + n).Visible);
                        Assert.False(app.Cb("cb_gp" + p + n).Visible);
                    }
                    Assert.False(app.Cb("cb_gp" + p + "23").Visible);
                    Assert.False(app.Cb("cb_gp" + p + "33").Visible);
                }
            }
        }

        [Fact]
        public void PinMode_FillsSecondBoxAndShowsOrHidesSpeedOnEveryPin()
        {
            using (App app = new App())
            {
                app.Chip(2);
                foreach (char p in Ports)
                {
                    Enable(app, p);
                    for (int n = 0; n < 16; n++)
                    {
                        var mode = app.Cb("cb_gp" + p + n);
                        // Second and speed boxes put "2" or "3" between the letter and the pin,
                        // e.g. cb_gpa210 is the second box of pin 10 on port A.
                        var second = app.Cb("cb_gp" + p + "2" + n);
                        var speed = app.Cb("cb_gp" + p + "3" + n);
                        mode.SelectedIndex = 0;
                        Assert.Equal(new object[] { "floating", "pull up", "pull down" }, second.Items.Cast<object>());
                        Assert.True(second.Visible);
                        Assert.False(speed.Visible);
                        mode.SelectedIndex = 2;
                        Assert.Equal(new object[] { "open-drain", "push-pull" }, second.Items.Cast<object>());
                        Assert.Equal(new object[] { "10 MHz", " 2 MHz", "50 MHz" }, speed.Items.Cast<object>());
                        Assert.True(speed.Visible);
                        mode.SelectedIndex = 3;
                        Assert.False(second.Visible);
                        Assert.False(speed.Visible);
                    }
                }
            }
        }

        [Fact]
        public void ResetPort_PutsEveryBoxBackToItsFirstEntry()
        {
            using (App app = new App())
            {
                app.Chip(1);
                foreach (char p in Ports)
                {
                    Enable(app, p);
                    for (int n = 0; n < 16; n++)
                        app.Cb("cb_gp" + p + n).SelectedIndex = 1 + n % 3;
                    app.Get<System.Windows.Forms.Button>("but_res_p" + p).PerformClick();
                    for (int n = 0; n < 16; n++)
                    {
                        Assert.Equal(0, app.Cb("cb_gp" + p + n).SelectedIndex);
                        Assert.Equal("floating", app.Cb("cb_gp" + p + "2" + n).SelectedItem);
                        Assert.False(app.Cb("cb_gp" + p + "3" + n).Visible);
                    }
                }
            }
        }

        [Fact]
        public void PortCode_ShowsRegisterLinesOfTheTickedPort()
        {
            using (App app = new App())
            {
                app.Chip(1);
                foreach (char p in Ports)
                {
                    char P = char.ToUpper(p);
                    Enable(app, p);
                    // Reset first, so the expected register values depend only on the pins set
                    // below.
                    app.Get<System.Windows.Forms.Button>("but_res_p" + p).PerformClick();
                    app.Cb("cb_gp" + p + "0").SelectedIndex = 1;
                    app.Cb("cb_gp" + p + "20").SelectedIndex = 1;
                    app.Cb("cb_gp" + p + "30").SelectedIndex = 2;
                    app.Cb("cb_gp" + p + "21").SelectedIndex = 1;
                    app.Cb("cb_gp" + p + "9").SelectedIndex = 3;
                    string text = app.Click("but_p" + p + "_save");
                    Assert.Contains("void GPIO_Configuration(void)\n{\nRCC->APB2ENR |= RCC_APB2ENR_IOP" + P + "EN;", text);
                    // Each CRL or CRH nibble holds one pin: pin 0 gives 3 in CRL's lowest nibble,
                    // pin 1 gives 8 next to it and sets bit 1 of BSRR, pin 9 gives 0 in CRH's
                    // second nibble, and untouched pins stay 4.
                    Assert.Contains("\nGPIO" + P + "->BSRR = 0x00000002;\nGPIO" + P + "->CRH = 0x44444404;\nGPIO" + P + "->CRL = 0x44444483;\n}", text);
                    Assert.EndsWith("\nGPIO_Configuration();\n}", text);
                    // Unticked so the next port is saved with only itself enabled.
                    app.Ch("chBox_" + P).Checked = false;
                }
            }
        }

        [Fact]
        public void SeveralPorts_AppearInOrderAToEWithOneClosingBrace()
        {
            using (App app = new App())
            {
                app.Chip(0);
                // Ticked out of order to show that output follows letter order, not ticking order.
                Enable(app, 'e');
                Enable(app, 'a');
                Enable(app, 'c');
                string text = app.Click("but_pc_save");
                int a = text.IndexOf("IOPAEN"), c = text.IndexOf("IOPCEN"), e = text.IndexOf("IOPEEN");
                Assert.True(a > 0 && a < c && c < e);
                Assert.DoesNotContain("IOPBEN", text);
                // After the first port, exactly two lines are a bare brace, closing the
                // configuration function and ending the text, so all ports share one function
                // body.
                Assert.Single(text.Substring(a).Split('\n').Where(l => l == "}").Skip(1));
            }
        }
    }
}
