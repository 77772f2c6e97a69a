/*
 * Shows a small fixed dialog and, once it is shown, probes the serial ports one at a time for a
 * robot status reply, writing the result into the owner's m_stmCPAutoLink. Each probe opens the
 * port at 57600 baud, 8 data bits, no parity and one stop bit, clears the status flag, sends a
 * status request and waits for the flag to come back.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace HumanoidTeachingProgram
{
    /// <summary>
    /// The auto-link search: asks each serial port for the robot's status and remembers, in the
    /// owner's m_stmCPAutoLink, the first port that answered (null when none did).
    /// </summary>
    public class SplashScreenForm : Form
    {
        private MainForm srcCom;

        public SplashScreenForm(MainForm owner)
        {
            srcCom = owner;

            this.Text = owner.resManager.GetString("COM_AUTO", owner.cultureInfo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(320, 60);
            this.ControlBox = false;
            this.ShowInTaskbar = false;

            Label label = new Label();
            label.Text = this.Text;
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(label);

            this.Shown += new EventHandler(SplashScreenForm_Shown);
        }

        private void SplashScreenForm_Shown(object sender, EventArgs e)
        {
            // An already open port counts as found, so the loop below breaks before it touches any
            // port.
            srcCom.m_stmCPAutoLink = srcCom.HI.IsOpen ? srcCom.HI.PortName : null;

            foreach (string port in SerialPort.GetPortNames())
            {
                if (srcCom.m_stmCPAutoLink != null)
                    break;

                srcCom.HI.BaudRate = 57600;
                srcCom.HI.DataBits = 8;
                srcCom.HI.StopBits = StopBits.One;
                srcCom.HI.Parity = Parity.None;
                srcCom.HI.PortName = port;

                try
                {
                    srcCom.HI.Open();
                }
                catch (Exception)
                {
                    // A port that cannot be opened is skipped.
                    continue;
                }

                // The flag is cleared first, so only a reply to this request ends the wait.
                srcCom.StatusFlags &= ~Constants.Flag.OnRobotCurrentStatus;
                srcCom.m_Execute.FeedbackRequest((int)Constants.Feedback.RobotCurrentStatus, 0);

                // Waits at most 30 rounds of Delay(10), about 300 ms per port, and stops early
                // once the flag is set.
                for (int wait = 0; wait < 30 && (srcCom.StatusFlags & Constants.Flag.OnRobotCurrentStatus) == 0; wait++)
                    srcCom.Delay(10);

                if ((srcCom.StatusFlags & Constants.Flag.OnRobotCurrentStatus) != 0)
                    srcCom.m_stmCPAutoLink = port;

                // The port is closed even when it answered; only its name is kept.
                srcCom.HI.Close();
            }

            this.Close();
        }
    }
}
