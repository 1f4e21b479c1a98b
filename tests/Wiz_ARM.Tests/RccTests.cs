/*
 * Exercises the RCC clock tab of the main window. Each test picks a chip, ticks the RCC section
 * and sets clock sources, multipliers and prescalers by list index. It then reads the computed
 * frequency labels, the error label or the text the RCC code button yields. PllFromHse builds the
 * common start, SYSCLK from a PLL fed by HSE, so most tests only set what differs from it. Because
 * choices are made by index, the expected frequencies here also pin the order of each drop-down
 * list.
 */
using Xunit;

namespace Wiz_ARM.Tests
{
    public class RccTests
    {
        /// <summary>Chip picked, RCC ticked, SYSCLK from the PLL fed by HSE, multiplier by list index.</summary>
        static App PllFromHse(int chip, string hse, int multiplier)
        {
            // The caller owns the returned App and must dispose it, as every test here does with
            // using.
            App app = new App();
            app.Chip(chip);
            app.Ch("ch_rccen").Checked = true;
            app.Cb("cb_rcc_ssysclk").SelectedIndex = 3;
            app.Ch("ch_HSEen").Checked = true;
            // The HSE frequency is typed as text rather than picked by index, so any value,
            // including an out-of-range one, can be tried.
            app.Cb("cb_rcc_fe").Text = hse;
            app.Cb("cb_rcc_pllsrc").SelectedIndex = 1;
            app.Cb("cb_rcc_plmn").SelectedIndex = multiplier;
            return app;
        }

        [Fact]
        public void TickRcc_ShowsTheChipsClockControls()
        {
            for (int chip = 0; chip < 3; chip++)
                using (App app = new App())
                {
                    app.Chip(chip);
                    app.Ch("ch_rccen").Checked = true;
                    foreach (string name in new[] { "cb_rcc_ssysclk", "cb_rcc_mco", "cb_rcc_ahb", "cb_rcc_apb1", "cb_rcc_apb2", "cb_rcc_adcpre", "ch_rcc_csson" })
                        Assert.True(app.Get<System.Windows.Forms.Control>(name).Visible, name);
                    // The I2S source list is expected only on the third chip, and the USB
                    // prescaler on every chip but the first.
                    Assert.Equal(chip == 2, app.Cb("cb_rcc_i2s2s").Visible);
                    Assert.Equal(chip != 0, app.Cb("cb_rcc_usbpre").Visible);
                    app.Cb("cb_rcc_ssysclk").SelectedIndex = 3;
                    app.Ch("ch_HSEen").Checked = true;
                    Assert.True(app.Cb("cb_rcc_plmn").Visible);
                    Assert.True(app.Cb("cb_rcc_fe").Visible);
                    // Choosing the PLL as SYSCLK with HSE on must reveal the multiplier and HSE
                    // frequency fields. PREDIV2 and PLL3 appear only for the third chip.
                    Assert.Equal(chip == 2, app.Cb("cb_rcc_prediv2").Visible);
                    Assert.Equal(chip == 2, app.Ch("ch_rcc_pll3").Visible);
                }
        }

        [Fact]
        public void F103_PllFromHse8MHzTimes9_Gives72MHz()
        {
            // Multiplier index 7 is ×9, so 8 MHz × 9 = 72 MHz SYSCLK. AHB index 0 keeps 72 MHz,
            // APB1 index 1 halves it to 36 MHz, and ADC prescaler index 2 divides 72 MHz by 6 to
            // 12 MHz.
            using (App app = PllFromHse(1, "8000000", 7))
            {
                app.Cb("cb_rcc_apb1").SelectedIndex = 1;
                app.Cb("cb_rcc_adcpre").SelectedIndex = 2;
                app.Cb("cb_rcc_ahb").SelectedIndex = 0;
                Assert.Equal("72000000 Гц", app.Lbl("lbl_rcc_sysclkf").Text);
                Assert.Equal("72000000 Гц", app.Lbl("lbl_rcc_ahbf").Text);
                Assert.Equal("36000000 Гц", app.Lbl("lbl_rcc_apb1f").Text);
                Assert.Equal("12000000 Гц", app.Lbl("lbl_rcc_adcpref").Text);
                Assert.False(app.Lbl("lbl_rcc_error").Visible);
            }
        }

        [Fact]
        public void AhbPrescaler_FollowsTheListedDivisors()
        {
            // Multiplier index 6 gives 8 MHz × 8 = 64 MHz. The expected 1 MHz at AHB index 5
            // therefore means ÷64, and 125000 Hz at index 8 means ÷512.
            using (App app = PllFromHse(1, "8000000", 6))
            {
                app.Cb("cb_rcc_ahb").SelectedIndex = 5;
                Assert.Equal("1000000 Гц", app.Lbl("lbl_rcc_ahbf").Text);
                app.Cb("cb_rcc_ahb").SelectedIndex = 8;
                Assert.Equal("125000 Гц", app.Lbl("lbl_rcc_ahbf").Text);
            }
        }

        [Fact]
        public void OutOfRangeClocks_ShowTheErrorLabel()
        {
            // Index 14 gives 8 MHz × 16 = 128 MHz, and APB1 and ADC are also out of range, yet
            // only the PLL error shows. So the label reports one fault, with the PLL checked
            // first. Each later step fixes one fault and lets the next surface: APB1 at 72 MHz
            // with ÷1, then the ADC clock, then all clear at ADC ÷6.
            using (App app = PllFromHse(1, "8000000", 14))
            {
                Assert.True(app.Lbl("lbl_rcc_error").Visible);
                Assert.Equal("PLLCLK Error", app.Lbl("lbl_rcc_error").Text);
                app.Cb("cb_rcc_plmn").SelectedIndex = 7;
                Assert.Equal("APB1CLK Error", app.Lbl("lbl_rcc_error").Text);
                app.Cb("cb_rcc_apb1").SelectedIndex = 1;
                Assert.Equal("ADCCLK Error", app.Lbl("lbl_rcc_error").Text);
                app.Cb("cb_rcc_adcpre").SelectedIndex = 2;
                Assert.False(app.Lbl("lbl_rcc_error").Visible);
                // With SYSCLK at index 1 the HSE frequency itself is checked, and 30 MHz is
                // expected to be rejected.
                app.Cb("cb_rcc_ssysclk").SelectedIndex = 1;
                app.Cb("cb_rcc_fe").Text = "30000000";
                Assert.Equal("HSECLK Error", app.Lbl("lbl_rcc_error").Text);
                Assert.True(app.Lbl("lbl_rcc_error").Visible);
            }
        }

        [Fact]
        public void F100_And_F107_ComputeTheirOwnClocks()
        {
            // On the first chip index 1 gives 8 MHz × 3 = 24 MHz, which is accepted, while the
            // larger multiplier at index 4 must raise the PLL error.
            using (App app = PllFromHse(0, "8000000", 1))
            {
                Assert.Equal("24000000 Гц", app.Lbl("lbl_rcc_sysclkf").Text);
                Assert.False(app.Lbl("lbl_rcc_error").Visible);
                app.Cb("cb_rcc_plmn").SelectedIndex = 4;
                Assert.Equal("PLLCLK Error", app.Lbl("lbl_rcc_error").Text);
                Assert.True(app.Lbl("lbl_rcc_error").Visible);
            }
            // On the third chip index 0 already yields 32 MHz from 8 MHz, i.e. ×4, so its
            // multiplier list starts higher than the first chip's. ADC prescaler index 1 is set so
            // the ADC clock raises no error here.
            using (App app = PllFromHse(2, "8000000", 0))
            {
                app.Cb("cb_rcc_adcpre").SelectedIndex = 1;
                Assert.Equal("32000000 Гц", app.Lbl("lbl_rcc_sysclkf").Text);
                Assert.False(app.Lbl("lbl_rcc_error").Visible);
                app.Cb("cb_rcc_ssysclk").SelectedIndex = 1;
                app.Cb("cb_rcc_fe").Text = "30000000";
                Assert.Equal("HSECLK Error", app.Lbl("lbl_rcc_error").Text);
            }
        }

        [Fact]
        public void F107_Pll72MHzIsValid_AndAnUnusedPllRaisesNoError()
        {
            // Index 5 on this chip gives 72 MHz from 8 MHz. Raising HSE to 25 MHz pushes the PLL
            // out of range, but once SYSCLK no longer comes from the PLL the error must clear. PLL
            // limits are thus enforced only while the PLL feeds SYSCLK.
            using (App app = PllFromHse(2, "8000000", 5))
            {
                app.Cb("cb_rcc_apb1").SelectedIndex = 1;
                app.Cb("cb_rcc_adcpre").SelectedIndex = 2;
                Assert.Equal("72000000 Гц", app.Lbl("lbl_rcc_sysclkf").Text);
                Assert.False(app.Lbl("lbl_rcc_error").Visible);
                app.Cb("cb_rcc_fe").Text = "25000000";
                Assert.Equal("PLLCLK Error", app.Lbl("lbl_rcc_error").Text);
                app.Cb("cb_rcc_ssysclk").SelectedIndex = 1;
                Assert.False(app.Lbl("lbl_rcc_error").Visible);
            }
        }

        [Fact]
        public void F107_PllFedByPll2_Gives72MHzAndWritesMultipliersToCfgr2()
        {
            // Trace: 25 MHz ÷ PREDIV2 (index 4) gives 5 MHz, and PLL2 index 7 multiplies by 16 to
            // 80 MHz. PREDIV1 index 9 divides by 10 to 8 MHz, and PLL multiplier index 5 (×9)
            // yields the expected 72 MHz. PLLXTPRE index 1 selects this PLL2-fed path.
            using (App app = PllFromHse(2, "25000000", 5))
            {
                app.Cb("cb_rcc_prediv2").SelectedIndex = 4;
                app.Cb("cb_rcc_pll2").SelectedIndex = 7;
                app.Cb("cb_rcc_prediv1").SelectedIndex = 9;
                app.Cb("cb_rcc_pllxtpre").SelectedIndex = 1;
                Assert.Equal("72000000 Гц", app.Lbl("lbl_rcc_sysclkf").Text);
                // PLL3 is ticked without choosing its multiplier, so its default list entry is
                // expected to produce PLL3MUL8.
                app.Ch("ch_rcc_pll3").Checked = true;
                string text = app.Click("but_rcc_code");
                Assert.Contains("\nRCC->CFGR2 |= RCC_CFGR2_PLL2MUL16;", text);
                Assert.Contains("\nRCC->CFGR2 |= RCC_CFGR2_PLL3MUL8;", text);
                // CFGR2 multiplier bits must be written through RCC->CFGR2 and never cleared
                // through RCC->CFGR.
                Assert.DoesNotContain("RCC->CFGR &= ~RCC_CFGR2", text);
            }
        }

        [Fact]
        public void RccReset_PutsTheClockControlsBack()
        {
            using (App app = PllFromHse(1, "8000000", 7))
            {
                app.Cb("cb_rcc_apb2").SelectedIndex = 3;
                app.Cb("cb_rcc_mco").SelectedIndex = 1;
                app.Ch("ch_rcc_csson").Checked = true;
                // Reset must return the lists to index 0 and untick CSS, PLL and HSE, including
                // the choices PllFromHse made.
                app.Get<System.Windows.Forms.Button>("but_rcc_reset").PerformClick();
                Assert.Equal(0, app.Cb("cb_rcc_apb2").SelectedIndex);
                Assert.Equal(0, app.Cb("cb_rcc_mco").SelectedIndex);
                Assert.False(app.Ch("ch_rcc_csson").Checked);
                Assert.False(app.Ch("ch_pllen").Checked);
                Assert.False(app.Ch("ch_HSEen").Checked);
            }
        }

        [Fact]
        public void RccCode_ShowsRccConfigurationAndNmiHandlerWithCss()
        {
            using (App app = PllFromHse(1, "8000000", 7))
            {
                string text = app.Click("but_rcc_code");
                Assert.Contains("void RCC_Configuration(void)\n{", text);
                Assert.Contains("RCC_CFGR_PLLSRC_HSE", text);
                Assert.Contains("RCC_CFGR_PLLMULL9", text);
                // The generated text must end with a call to RCC_Configuration followed by a
                // closing brace. The NMI handler appears only once CSS is ticked.
                Assert.Contains("\nRCC_Configuration();\n}", text);
                Assert.DoesNotContain("NMI_Handler", text);
                app.Ch("ch_rcc_csson").Checked = true;
                text = app.Click("but_rcc_code");
                Assert.Contains("RCC_CR_CSSON", text);
                Assert.Contains("void NMI_Handler(void)", text);
            }
        }

        [Fact]
        public void RccCode_EveryChip_KeepsCssNoteInCommentsSetsBypassAndPllOnMco()
        {
            for (int chip = 0; chip < 3; chip++)
                using (App app = new App())
                {
                    app.Chip(chip);
                    app.Ch("ch_rccen").Checked = true;
                    app.Ch("ch_rcc_csson").Checked = true;
                    // MCO index 4 selects the PLL clock divided by 2, as the expected
                    // RCC_CFGR_MCO_PLLCLK_Div2 line shows.
                    app.Cb("cb_rcc_mco").SelectedIndex = 4;
                    app.Ch("ch_HSEen").Checked = true;
                    app.Cb("cb_rcc_ssysclk").SelectedIndex = 2;
                    string text = app.Click("but_rcc_code");
                    // A line starting with --- would mean the CSS note left its comment, so none
                    // may appear for any chip.
                    Assert.DoesNotContain("\n---", text);
                    Assert.Contains("\nRCC->CFGR |= RCC_CFGR_MCO_PLLCLK_Div2;", text);
                    // InRange requires the bypass line to exist (index 0 or more) and to come no
                    // later than the HSEON line, so bypass is set before HSE is switched on.
                    int bypass = text.IndexOf("\nRCC->CR |= RCC_CR_HSEBYP;");
                    Assert.InRange(bypass, 0, text.IndexOf("\nRCC->CR |= RCC_CR_HSEON;"));
                }
        }
    }
}
