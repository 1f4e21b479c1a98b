/*
 * Drives the main window through App, creating and disposing one per test, to check the start
 * state and the chip pick that reveals the tabs and enables Preview. It also checks that Preview
 * and About open their windows and that Exit closes the main window. Controls are looked up by
 * name strings, so a renamed control fails these tests rather than the build.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Wiz_ARM.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Start_ShowsMenuChipPickerAndExit_WithTabsHidden()
        {
            using (App app = new App())
            {
                Assert.Equal("wiz ARM", app.Form.Text);
                // The order of this list matters: the other tests pick chips by index, so index 0,
                // 1 and 2 stand for these three entries.
                Assert.Equal(new object[] { "STM32F100", "STM32F103", "STM32F107" }, app.Cb("cb_CPU_sel").Items.Cast<object>());
                Assert.False(app.Get<TabControl>("tab_gpio").Visible);
                Assert.False(app.Get<ToolStripMenuItem>("previewToolStripMenuItem").Enabled);
                Assert.True(app.Get<Button>("but_exit").Visible);
            }
        }

        [Fact]
        public void PickChip_RetitlesShowsTabsEnablesPreviewAndUnticksSections()
        {
            using (App app = new App())
            {
                // Indexes match the chip list order asserted in the start test, so the title after
                // Chip(i) is checked against chips[i].
                string[] chips = { "STM32F100", "STM32F103", "STM32F107" };
                for (int i = 0; i < 3; i++)
                {
                    app.Chip(i);
                    app.Ch("chBox_B").Checked = true;
                    app.Ch("ch_rccen").Checked = true;
                    // (i + 1) % 3 wraps 2 back to 0, so every pass switches away to another chip
                    // and back again. The ticks set just before must then read false, which shows
                    // that a chip change clears section ticks instead of keeping them per chip.
                    app.Chip((i + 1) % 3);
                    app.Chip(i);
                    Assert.Equal("wiz ARM for - " + chips[i], app.Form.Text);
                    Assert.True(app.Get<TabControl>("tab_gpio").Visible);
                    Assert.True(app.Ch("ch_rccen").Visible);
                    Assert.True(app.Get<ToolStripMenuItem>("previewToolStripMenuItem").Enabled);
                    Assert.False(app.Ch("chBox_B").Checked);
                    Assert.False(app.Ch("ch_rccen").Checked);
                }
            }
        }

        [Fact]
        public void Preview_OpensNewReadOnlyWindowEachTimeWithTheFile()
        {
            using (App app = new App())
            {
                app.Chip(1);
                ToolStripMenuItem item = app.Get<ToolStripMenuItem>("previewToolStripMenuItem");
                // Two clicks must give two separate windows rather than one reused window, hence
                // the expected count of 2.
                item.PerformClick();
                item.PerformClick();
                Form_Preview[] previews = Application.OpenForms.OfType<Form_Preview>().ToArray();
                Assert.Equal(2, previews.Length);
                RichTextBox box = previews[1].Controls.OfType<RichTextBox>().Single();
                Assert.True(box.ReadOnly);
                Assert.Equal("ARM STM32F103", previews[1].Text);
                // Only the head and tail of the file are pinned, so the body can change without
                // breaking this test. Both preview windows must hold identical text.
                Assert.StartsWith("#include \"stm32f10x.h\"\n#include \"init_main.h\"", box.Text);
                Assert.EndsWith("void SystemInit(void) // В system_stm32f10x.c переименовать функцию SystemInit(void) или удалить файл\n{\n}", box.Text);
                Assert.Equal(box.Text, previews[0].Controls.OfType<RichTextBox>().Single().Text);
            }
        }

        [Fact]
        public void About_OpensTheAboutBox()
        {
            using (App app = new App())
            {
                app.Get<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick();
                AboutBox2 about = Application.OpenForms.OfType<AboutBox2>().Single();
                Assert.Contains("Wiz_ARM", about.Controls.OfType<Label>().Single().Text);
            }
        }

        [Fact]
        public void Exit_ClosesTheWindow()
        {
            using (App app = new App())
            {
                bool closed = false;
                // The handler is attached before the click, since this flag is the only evidence
                // that the window closed.
                app.Form.FormClosed += (s, e) => closed = true;
                app.Get<Button>("but_exit").PerformClick();
                Assert.True(closed);
            }
        }
    }
}
