/*
 * About box shown by Form1.About: the program's name and version, with a close button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Wiz_ARM
{
    /// <summary>
    /// Builds its two controls in code, without a designer file, and keeps a fixed size with the
    /// minimize and maximize boxes off.
    /// </summary>
    public class AboutBox2 : Form
    {
        private Label lbl_name;
        private Button but_ok;

        public AboutBox2()
        {
            this.lbl_name = new Label();
            this.but_ok = new Button();
            this.lbl_name.AutoSize = true;
            this.lbl_name.Location = new Point(12, 12);
            // The "\n" puts the version on a second line, and AutoSize lets the label grow to fit
            // both lines.
            this.lbl_name.Text = Application.ProductName + "\nВерсия " + Application.ProductVersion;
            // The hex values are pixels: the button at (165, 65), sized 75×23, ends at (240, 88)
            // in the 252×100 client area, leaving a 12-pixel margin right and bottom.
            this.but_ok.Location = new Point(0xa5, 0x41);
            this.but_ok.Size = new Size(0x4b, 0x17);
            this.but_ok.Text = "OK";
            this.but_ok.Click += new EventHandler(this.but_ok_Click);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.but_ok);
            // Pressing Enter clicks OK, so it runs the same close handler.
            this.AcceptButton = this.but_ok;
            this.ClientSize = new Size(0xfc, 0x64);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "О программе " + Application.ProductName;
        }

        private void but_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
