/*
 * Preview window. Form1.Preview creates it, sets its title and adds the read-only text box with
 * the generated file.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Wiz_ARM
{
    public class Form_Preview : Form
    {
        public Form_Preview()
        {
            this.ClientSize = new Size(850, 500);
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
