using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace HumanoidTeachingProgram.Tests
{
    /// <summary>
    /// The real X pointer, driven through XTest as xdotool does: the program reads
    /// Control.MousePosition and Control.MouseButtons, which only real pointer events set.
    /// </summary>
    static class Pointer
    {
        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] static extern int XFlush(IntPtr display);
        [DllImport("libX11.so.6")] static extern int XSync(IntPtr display, bool discard);
        [DllImport("libX11.so.6")] static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
        [DllImport("libXtst.so.6")] static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, UIntPtr delay);
        [DllImport("libXtst.so.6")] static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool press, UIntPtr delay);
        static IntPtr display = XOpenDisplay(IntPtr.Zero);
        static Stopwatch sincePress = Stopwatch.StartNew();

        // Moves to (x, y) of c, and then presses or releases the left button if asked.
        public static void At(Control c, int x, int y, bool? press = null)
        {
            if (press == true)   // Mono takes two quick presses at one (x, y) for a double click
                Pump(SystemInformation.DoubleClickTime + 50 - (int)sincePress.ElapsedMilliseconds);
            Point p = Move(c, x, y);
            MainForm main = c.FindForm() as MainForm;   // its drag timer takes each move in
            Pump(50, () => main == null || UiThread.Get<Point>(main, "mousePrvLoc") == p);
            if (press != null)
            {
                XTestFakeButtonEvent(display, 1, press.Value, UIntPtr.Zero);
                XFlush(display);
                if (press == true)
                    sincePress.Restart();
                Pump(50, () => (Control.MouseButtons == MouseButtons.Left) == press.Value);
            }
        }

        // Moves to (x, y) of c at once, without handling any message.
        public static Point Move(Control c, int x, int y)
        {
            Point p = c.PointToScreen(new Point(x, y));
            XTestFakeMotionEvent(display, -1, p.X, p.Y, UIntPtr.Zero);
            XSync(display, false);
            return p;
        }

        // Presses or releases the left button where the pointer is, without handling any message.
        public static void Button(bool press)
        {
            XTestFakeButtonEvent(display, 1, press, UIntPtr.Zero);
            XFlush(display);
        }

        public static void Click(Control c, int x, int y) { At(c, x, y, true); At(c, x, y, false); }
        public static void Click(Control c) { Click(c, c.Width / 2, c.Height / 2); }

        // Presses c's centre, moves by (dx, dy) in four moves and releases.
        public static void Drag(Control c, int dx, int dy)
        {
            for (int k = 0; k <= 5; k++)
                At(c, c.Width / 2 + dx * Math.Min(k, 4) / 4, c.Height / 2 + dy * Math.Min(k, 4) / 4, k == 0 ? true : k == 5 ? false : (bool?)null);
        }

        // Gives form the keyboard focus, as a window manager does when a dialog closes (Xvfb has
        // none, and Mono focuses a clicked control only in the window that has the focus).
        public static void Refocus(Form form)
        {
            foreach (IntPtr window in new[] { IntPtr.Zero, form.Handle })   // out, then in again
            {
                XSetInputFocus(display, window, 2, IntPtr.Zero);
                XFlush(display);
                Pump(50);
            }
        }

        // Pumps messages for ms, and on until done holds (at most 2 s).
        public static void Pump(int ms, Func<bool> done = null)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms || (done != null && !done() && watch.ElapsedMilliseconds < 2000))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(1);
            }
        }
    }

    public class PoseEditTests
    {
        // Runs body on a main window built as Program builds it, with steps added.
        internal static void WithForm(int steps, Action<MainForm> body)
        {
            UiThread.Run(() =>
            {
                MainForm form = UiThread.NewMainForm();
                try
                {
                    for (int i = 0; i < steps; i++)
                        UiThread.Get<Button>(form, "button_StepAdd").PerformClick();
                    Pointer.Refocus(form);
                    body(form);
                }
                finally
                {
                    form.Close();
                }
            });
        }

        static int[] Pose(MainForm f) { return f.m_ActEct[f.actSel].Step[f.frameSel].nAxPosition; }
        static T C<T>(MainForm f, string name) { return UiThread.Get<T>(f, name); }
        static NumericUpDown Box(MainForm f, int id) { return C<NumericUpDown>(f, "motorSetA" + id); }

        [Fact]
        public void PoseIsEditedWithBoxesJogDialLegHandlesAndTorque()
        {
            WithForm(1, form =>
            {
                NumericUpDown a3 = Box(form, 3);
                Pointer.Click(a3, a3.Width - 6, 5);   // the up arrow of a box without the focus
                Assert.Equal(1, Pose(form)[3]);
                EventHandler moveOn = null;           // the pointer moves on while the drag timer works
                moveOn = (s, e) => { a3.ValueChanged -= moveOn; Pointer.Move(a3, a3.Width / 2, 0); };
                a3.ValueChanged += moveOn;
                Pointer.Drag(a3, 0, -10);             // up 10 px: +2 a pixel
                Assert.Equal(new[] { 3, 21 }, new[] { form.motID, Pose(form)[3] });

                PictureBox dial = C<PictureBox>(form, "selectablePictureBox_JogDial");
                Image drawn = dial.Image;
                Pointer.Click(dial, dial.Width - 4, dial.Height / 2);  // 90 of 150 degrees
                Assert.Equal(new[] { 306m, 306m }, new[] { Pose(form)[3], a3.Value });
                Assert.Throws<ArgumentException>(() => drawn.Width);  // the replaced dial is disposed
                Pointer.Pump(100);
                Assert.Equal("306", C<ListView>(form, "listViewMotionStream").Items[0].SubItems[6 + 3].Text);
                C<Button>(form, "button_PositionNeutral").PerformClick();
                Assert.Equal(0, Pose(form)[3]);

                // Left foot up 20 px = 3.7 mm: hip, knee and ankle pitch bend, foot stays level.
                Pointer.Drag(C<PictureBox>(form, "selectablePictureBox_LegUp_L"), 0, -20);
                Assert.Equal(new[] { 0, 6, -13, 6, 0 }, Pose(form).Skip(7).Take(5));
                Assert.Equal(new[] { 0, 0, 0, 0, 0 }, Pose(form).Skip(1).Take(5));
                Assert.Equal((-66.1).ToString("F1"), C<TextBox>(form, "textBox_IK_L").Text);

                CheckBox torque = C<CheckBox>(form, "checkTotalTorque");
                Pointer.Click(torque);
                Assert.True(torque.Checked && (form.m_Robot.RTS_Tx_FunctionEnable & RobotData.FunctionEnableByte.TotalTorque) != 0);
                Assert.Equal(form.resManager.GetString("TORQUEON"), torque.Text);
            });
        }

        [Fact]
        public void LrSyncCopiesEditsIkAndFlagsToThePairedJoint()
        {
            WithForm(1, form =>
            {
                MotionData.MotionStep step = form.m_ActEct[form.actSel].Step[0];
                CheckBox sync = C<CheckBox>(form, "checkPosMr");
                Pointer.Click(sync);
                Assert.EndsWith(" ON", sync.Text);

                Pointer.Drag(Box(form, 9), 0, -10);
                Assert.Equal(new[] { 20m, 20m, 20m }, new[] { step.nAxPosition[9], step.nAxPosition[3], Box(form, 3).Value });
                Pointer.Click(C<CheckBox>(form, "checkActuatorTorque"));
                Pointer.Click(C<CheckBox>(form, "checkActuatorEnable"));
                Assert.False(step.bAxTorque[9] || step.bAxTorque[3] || step.bAxMove[9] || step.bAxMove[3]);

                Pointer.Drag(C<PictureBox>(form, "selectablePictureBox_LegFront_R"), 0, 20);
                Assert.NotEqual(0, step.nAxPosition[2]);             // right hip pitch
                Assert.Equal(step.nAxPosition.Skip(1).Take(5), step.nAxPosition.Skip(7).Take(5));
            });
        }

        [Fact]
        public void StepButtonsLevelTheFeetMirrorTheStepAndRestoreIt()
        {
            WithForm(1, form =>
            {
                int[] pose = Pose(form);
                int[] start = (int[])pose.Clone();
                pose[1] = -20; pose[2] = 300; pose[3] = 300;          // right hip roll, hip, knee
                pose[7] = 30; pose[8] = 100; pose[9] = 50;            // left
                pose[12] = 7; pose[22] = 9;
                C<Button>(form, "buttonFootParallel_R").PerformClick();
                Assert.Equal(new[] { -511, 20 }, pose.Skip(4).Take(2));  // -(300 + 300), clamped
                C<CheckBox>(form, "checkPosMr").Checked = true;
                C<Button>(form, "buttonFootParallel_L").PerformClick();
                Assert.Equal(new[] { -150, -30 }, pose.Skip(10).Take(2));
                Assert.Equal(new[] { -150, -30 }, pose.Skip(4).Take(2));   // synced to the right foot

                C<Button>(form, "button_PoseSymmetryConvert").PerformClick();   // right <-> left
                Assert.Equal(new[] { 0, 30, 100, 50, -150, -30, 0, -20, 300, 300, -150, -30 }, pose.Take(12));
                Assert.Equal(new[] { 0, 7, 9 }, new[] { pose[12], pose[17], pose[22] });
                Assert.Equal(7m, Box(form, 17).Value);

                form.m_Robot.nActuator_BasicPosePosition[5] = 44;  // as the robot reports it
                C<Button>(form, "button_StepBasicPose").PerformClick();
                Assert.Equal(form.m_Robot.nActuator_BasicPosePosition, pose);
                C<Button>(form, "button_StepRecovery").PerformClick();
                Assert.Equal(start, pose);
            });
        }
    }
}
