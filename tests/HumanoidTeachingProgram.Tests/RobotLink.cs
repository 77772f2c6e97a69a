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
        /// Runs body on the UI thread with a stand-in (set up first by setup, if given) and the main
        /// window as Program builds it; the port is left closed.
        /// </summary>
        public static void WithRobot(Action<PtyHost, MainForm> body, Action<RobotBoard> setup = null, int seconds = 90)
        {
            UiThread.Run(() =>
            {
                using (PtyHost robot = Start())
                {
                    setup?.Invoke(robot.Board);
                    MainForm form = UiThread.NewMainForm();
                    try { body(robot, form); }
                    finally
                    {
                        form.MotionDataChangedFlag = false; // no "motion changed" prompt on closing
                        form.Close();
                    }
                }
            }, seconds);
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
                && (form.StatusFlags & Constants.Flag.OnRobotCurrentStatus) != 0, "start-up exchange");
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
