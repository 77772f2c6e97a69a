/*
 * Shows a resizable help window, centred on its parent, whose single padded label lists the steps
 * of a session, from connecting the robot to saving the motion file.
 */
using System.Drawing;
using System.Windows.Forms;
using HumanoidTeachingProgram.Properties;

namespace HumanoidTeachingProgram
{
    /// <summary>
    /// Help / Quick Start: a few lines on how to use the program.
    /// </summary>
    public class Form_QuickStart : Form
    {
        public Form_QuickStart()
        {
            this.Text = "Quick Start";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(460, 220);

            Label label = new Label();
            // The steps are a literal English string, not taken from Resources as the title is in
            // AboutBox_ProgramInfo; each newline starts a new line, and the indented line
            // continues step 3.
            label.Text =
                "1. Connect the robot, then press Auto Link, or press Connect for the port shown.\n" +
                "2. Pick a motion in the User (0-99) or Library (100-199) list.\n" +
                "3. Add steps, then set each step's pose with the 24 actuator boxes, the jog dial\n" +
                "    or the leg handles; with the port open the robot follows.\n" +
                "4. Set each step's move and stop time, and test the motion.\n" +
                "5. Download the motions to the robot, or upload them from it.\n" +
                "6. Save the motion file from the File menu.";
            label.Dock = DockStyle.Fill;
            label.Padding = new Padding(10);
            this.Controls.Add(label);
        }
    }
}
