extern alias standin;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using standin::RobotStandIn;

namespace HumanoidTeachingProgram.Tests
{
    /// <summary>
    /// The robot's stand-in on /dev/ttyUSB0 for one test, and the main window's link to it.
    /// </summary>
    static class RobotLink
    {
        public const string Port = "/dev/ttyUSB0";

        public static PtyHost Start()
        {
            PtyHost host = new PtyHost();
            host.Start(Port);
            return host;
        }

        /// <summary>
        /// Opens the port from the toolbar as a user does, and waits for the start-up exchange.
        /// </summary>
        public static void Open(MainForm form)
        {
            UiThread.Get<ToolStripLabel>(form, "toolStripLabel_PortName").Text = Port;
            UiThread.Get<ToolStripButton>(form, "toolStripButtonSerialOpen").PerformClick();
            Assert(form.HI.IsOpen, "port did not open");
            WaitFor(form, () => !form.m_bPortOpen_FeedbackRequestRobotBasicPose
                && (form.BitArray & Constants.Flag.OnRobotCurrentStatus) != 0, "start-up exchange");
        }

        /// <summary>
        /// Keeps the window alive until done() holds; fails after seconds.
        /// </summary>
        public static void WaitFor(MainForm form, Func<bool> done, string what, int seconds = 10)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.Elapsed.TotalSeconds > seconds)
                    throw new TimeoutException("waited " + seconds + " s for " + what);
                form.Delay(10);
            }
        }

        static void Assert(bool condition, string message)
        {
            if (!condition)
                throw new InvalidOperationException(message);
        }
    }
}
