/*
 * Shows a fixed-size dialog, centred on its parent, with the program title from the resources as
 * its caption and a centred label giving the title and version.
 */
using System.Drawing;
using System.Windows.Forms;
using HumanoidTeachingProgram.Properties;

namespace HumanoidTeachingProgram
{
    /// <summary>
    /// Help / Info: the program's title and version.
    /// </summary>
    public class AboutBox_ProgramInfo : Form
    {
        public AboutBox_ProgramInfo()
        {
            this.Text = Resources.PROGRAM_TITLE;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(320, 90);

            Label label = new Label();
            // The newline puts the version on a second line under the title.
            label.Text = Resources.PROGRAM_TITLE + "\n" + Resources.VERSION;
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(label);
        }
    }
}
