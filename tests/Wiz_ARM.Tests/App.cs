using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Wiz_ARM;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Wiz_ARM.Tests
{
    /// <summary>The main window as Program creates it, shown, with its private controls by name.</summary>
    public sealed class App : IDisposable
    {
        public readonly Form1 Form = new Form1();

        public App()
        {
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>The named control; its tab page is brought to the front, as a user would.</summary>
        public T Get<T>(string name)
        {
            object value = typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
            TabPage page = value as TabPage ?? (value as Control)?.Parent as TabPage;
            if (page != null)
                ((TabControl)page.Parent).SelectedTab = page;
            return (T)value;
        }

        public ComboBox Cb(string name) { return Get<ComboBox>(name); }
        public Label Lbl(string name) { return Get<Label>(name); }
        public CheckBox Ch(string name) { return Get<CheckBox>(name); }

        public void Chip(int index)
        {
            Cb("cb_CPU_sel").SelectedIndex = index;
        }

        /// <summary>Clicks a button and returns the text of the preview window it opens.</summary>
        public string Click(string button)
        {
            int before = Application.OpenForms.Count;
            Get<Button>(button).PerformClick();
            Form_Preview preview = Application.OpenForms.OfType<Form_Preview>().Last();
            Assert.Equal(before + 1, Application.OpenForms.Count);
            string text = preview.Controls.OfType<RichTextBox>().Single().Text;
            preview.Close();
            return text;
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Close();
            Form.Dispose();
        }
    }
}
