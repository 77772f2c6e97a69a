extern alias standin;
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using standin::RobotStandIn;
using Xunit;

namespace HumanoidTeachingProgram.Tests
{
    /// <summary>
    /// The main window on the real serial port against the robot's stand-in: port search, open and
    /// close, status display and its watchdog, live pose, pose capture, reference angle.
    /// </summary>
    public class SerialLinkTests
    {
        /// <summary>
        /// Looks the key up through the form's own resource manager and culture, so assertions
        /// match the text the form actually shows in whatever language it runs.
        /// </summary>
        static string Res(MainForm form, string key) { return form.resManager.GetString(key, form.cultureInfo); }

        /// <summary>
        /// Reads a field by name through reflection, which reaches the designer's private controls.
        /// </summary>
        static T Get<T>(MainForm form, string name) { return UiThread.Get<T>(form, name); }

        /// <summary>What a modal window says: its caption and its own string fields (Mono's message box).</summary>
        static string ModalText(Form f)
        {
            // Joins the caption with every string field declared on the modal form's own type, so
            // Assert.Contains finds the message whichever field holds it; a null field just adds
            // an empty segment.
            return f.Text + "|" + string.Join("|", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                .Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f)));
        }

        /// <summary>A save frame the program would send, fed to the board so its state differs from defaults.</summary>
        static void Save(RobotBoard board, Constants.SendTag cmd, byte[] body)
        {
            board.Feed(RobotBoard.Frame(Constants.nBroadcastID, (byte)cmd, (byte)cmd, body));
        }

        static void SaveBasicPose(RobotBoard board, Func<int, int> pose)
        {
            // Two leading bytes stay zero; each of the 24 actuators then takes two bytes at offset
            // 2 + 2i, so actuator 5 fills bytes 12 and 13.
            byte[] b = new byte[2 + 48];
            for (int i = 0; i < 24; i++) RobotBoard.Int16Bytes(pose(i), out b[2 + 2 * i], out b[3 + 2 * i]);
            Save(board, Constants.SendTag.BasicPoseSave, b);
        }

        /// <summary>Adds the first step (the robot's basic pose) and waits until the robot acknowledged its single-step move.</summary>
        static MotionData.MotionStep AddStep(PtyHost robot, MainForm form)
        {
            Get<Button>(form, "button_StepAdd").PerformClick();
            // Waits on both the board having received a single-step move and the form's
            // m_sndTgOn[4] flag, so the move has finished on both ends before the caller sends
            // anything else.
            RobotLink.WaitFor(form, () => robot.Board.LastSingleStep != null && form.m_sndTgOn[4], "single-step move ack");
            // Returns the very step object the form edits, so later assertions see the form's
            // changes to it.
            return form.m_ActEct[form.actSel].Step[form.frameSel];
        }

        /// <summary>The search names the stand-in's port, and asked the stand-in after asked requests.</summary>
        static void AssertFoundTheRobot(PtyHost robot, string found, int asked = 0)
        {
            Assert.Equal(RobotLink.Port, found);
            // The count must rise strictly above the baseline taken before the action; with the
            // default of 0, any single request passes.
            Assert.True(robot.Board.CommandCount((int)Constants.Command.FeedbackRequest) > asked, "the stand-in was not asked");
        }

        [Fact]
        public void RefreshFindsTheRobotsPortAndShowsIt()
        {
            RobotLink.WithRobot((robot, form) =>
            {
                ToolStripLabel port = Get<ToolStripLabel>(form, "toolStripLabel_PortName");
                ToolStripButton refresh = Get<ToolStripButton>(form, "toolStripButton_RefleshPort");
                // A different name is set first, so the assertion proves that the refresh replaced
                // it.
                port.Text = "COM9";
                int asked = robot.Board.CommandCount((int)Constants.Command.FeedbackRequest);
                refresh.PerformClick();
                AssertFoundTheRobot(robot, port.Text, asked);
                Assert.False(form.HI.IsOpen); // the search closes what it probed
            });
        }

        [Fact]
        public void OpenReadsTheRobotAndPollsItsStatusUntilClosed()
        {
            RobotLink.WithRobot((robot, form) =>
            {
                RobotLink.Open(form);
                RobotData mine = form.m_Robot;
                var its = robot.Board.Settings;
                // These values come from the setup frames fed below, so a match proves the form
                // read them from the board rather than keeping its defaults.
                Assert.Equal(its.nActuator_ZeroPosition, mine.nActuator_ZeroPosition);
                Assert.Equal(its.bActuator_Direction, mine.bActuator_Direction);
                Assert.Equal(its.bActuator_Activation, mine.bActuator_Activation);
                // The nine expected bytes are the first nine bytes of the BasicSettingSave body
                // fed in setup, in the same order.
                Assert.Equal(new byte[] { 84, 70, 90, 40, 3, 10, 60, 7, 8 }, new[] { mine.nBatteryFullVoltage, mine.nBatteryLowWarningVoltage,
                    mine.nMotionSpeedRate, mine.nBalance_PID_Kp, mine.nBalance_PID_Ki, mine.nBalance_PID_Kd,
                    mine.nAutoRecovery_TriggerAngle, mine.nAutoRecovery_FrontDownMotion, mine.nAutoRecovery_RearDownMotion });
                Assert.Equal(RobotData.FunctionEnableByte.AutoRecovery, mine.FunctionEnable);
                Assert.Equal(its.nActuator_BasicPosePosition, mine.nActuator_BasicPosePosition);
                // Opening the port leaves the board with torque on.
                Assert.True(robot.Board.TorqueOn);
                Assert.Equal(Res(form, "COM_INITONIronBASIC_POSE"), Get<ToolStripStatusLabel>(form, "toolStripStatusLabel_Command").Text);
                // While the port is open, neither the open button nor the auto-link button can be
                // used.
                Assert.False(Get<ToolStripButton>(form, "toolStripButtonSerialOpen").Enabled || Get<ToolStripButton>(form, "toolStripButtonAutoLink").Enabled);
                Assert.Contains(Res(form, "STATUS_MESSAGESerialOPENED"), Get<ToolStripStatusLabel>(form, "toolStripStatusLabelSerialPort").Text);

                int polls = robot.Board.CommandCount((int)Constants.Command.FeedbackRequest);
                form.Delay(800);
                int n = robot.Board.CommandCount((int)Constants.Command.FeedbackRequest) - polls;
                // At 80 ms per request, 800 ms gives 10; the range leaves room for timer and delay
                // jitter.
                Assert.InRange(n, 4, 11); // one status request every 80 ms

                Get<ToolStripButton>(form, "toolStripButtonSerialClose").PerformClick();
                Assert.False(form.HI.IsOpen);
                Assert.Equal(Res(form, "STATUS_MESSAGESerialCLOSED"), Get<ToolStripStatusLabel>(form, "toolStripStatusLabelSerialPort").Text);
                Assert.True(Get<ToolStripButton>(form, "toolStripButtonSerialOpen").Enabled && Get<ToolStripButton>(form, "toolStripButtonAutoLink").Enabled);
                // A fresh baseline after closing; an unchanged count 300 ms later shows that
                // polling stopped together with the port.
                polls = robot.Board.CommandCount((int)Constants.Command.FeedbackRequest);
                form.Delay(300);
                Assert.Equal(polls, robot.Board.CommandCount((int)Constants.Command.FeedbackRequest));
            }, board =>
            {
                byte[] zero = new byte[2 + 48];
                for (int i = 0; i < 24; i++)
                {
                    // The low byte of each actuator's value is 400 + i; for actuator 3, 403 =
                    // 0x193 gives 0x93.
                    zero[2 + 2 * i] = (byte)(400 + i);
                    // The high byte carries the top bits of 400 + i, plus 0x80 for actuator 3
                    // (0x01 | 0x80 = 0x81) and 0x40 for actuator 5 (0x01 | 0x40 = 0x41), so these
                    // entries differ from their neighbours.
                    zero[3 + 2 * i] = (byte)(((400 + i) >> 8) | (i == 3 ? 0x80 : 0) | (i == 5 ? 0x40 : 0));
                }
                Save(board, Constants.SendTag.ZeroPositionSave, zero);
                Save(board, Constants.SendTag.BasicSettingSave, new byte[] { 84, 70, 90, 40, 3, 10, 60, 7, 8, 2, 1 });
                // The pose runs from -100 for actuator 0 to 130 for actuator 23.
                SaveBasicPose(board, i => 10 * i - 100);
            });
        }

        [Fact]
        public void PortThatDoesNotOpenIsReportedThenAutoLinkOpensTheRobot()
        {
            RobotLink.WithRobot((robot, form) =>
            {
                string said = null;
                // Registered before the click because the message box is modal and the click does
                // not return until the box is closed.
                UiThread.WhenModalOpens(f => { said = ModalText(f); f.Close(); });
                // A port name that cannot be opened, to make the open fail.
                Get<ToolStripLabel>(form, "toolStripLabel_PortName").Text = "/dev/ttyUSB_missing";
                Get<ToolStripButton>(form, "toolStripButtonSerialOpen").PerformClick();
                Assert.Contains(Res(form, "PORTOpen_ERROR"), said);
                // After the failure the form still ends up open, on the port the auto-link search
                // found, and the label shows that port.
                Assert.True(form.HI.IsOpen);
                Assert.Equal(form.HI.PortName, Get<ToolStripLabel>(form, "toolStripLabel_PortName").Text);
                AssertFoundTheRobot(robot, form.HI.PortName);
            });
        }

        [Fact]
        public void StatusShowsBatteryAttitudeTorqueAndASilentRobotClosesThePortAfter3s()
        {
            Exception unhandled = null;   // what would end the program
            UnhandledExceptionEventHandler record = (s, e) => unhandled = (Exception)e.ExceptionObject;
            AppDomain.CurrentDomain.UnhandledException += record;
            RobotLink.WithRobot((robot, form) =>
            {
                RobotLink.Open(form);
                // 11.55 V between low warning 10.5 V (20 %) and full 12.6 V (100 %): 60 %.
                RobotLink.WaitFor(form, () => form.conPowRemaining == 60, "filtered battery 60 %");
                // The voltage is kept as the board reports it, in centivolts.
                Assert.Equal(1155, form.conInputVoltage);
                // Pitch 125 and roll -40 from the board are tenths of a degree, so they show as
                // 12.5 and -4.0.
                Assert.Equal("Pitch 12.5˚", Get<Label>(form, "textBalancePitch").Text);
                Assert.Equal("Roll -4.0˚", Get<Label>(form, "textBalanceRoll").Text);
                Assert.True(Get<CheckBox>(form, "checkTotalTorque").Checked);
                // Each refresh disposes the attitude and battery images it replaces.
                System.Drawing.Image attitude = Get<PictureBox>(form, "imageControl").Image, battery = Get<PictureBox>(form, "pictureBoxRobotVoltage").Image;
                // Waits until the attitude image has been replaced before checking that the old
                // ones were disposed.
                RobotLink.WaitFor(form, () => Get<PictureBox>(form, "imageControl").Image != attitude, "attitude redrawn");
                // A disposed System.Drawing image throws ArgumentException on property access,
                // which is how these assertions detect disposal.
                Assert.Throws<ArgumentException>(() => attitude.Width);
                Assert.Throws<ArgumentException>(() => battery.Width);

                string said = null;
                // Started before the robot stops and stopped inside the modal handler, so the
                // elapsed time spans the silence up to the message.
                Stopwatch silent = Stopwatch.StartNew();
                UiThread.WhenModalOpens(f => { said = ModalText(f); silent.Stop(); f.Close(); });
                robot.Stop();   // its pty goes, as when the cable is pulled
                RobotLink.WaitFor(form, () => said != null, "no-feedback message");
                Assert.Null(unhandled);
                Assert.Contains(Res(form, "CONNECT_ERROR_NO_FEEDBACK"), said);
                // The lower bound of 2.9 s shows the watchdog waits its 3 s and does not fire on
                // the first missed reply; the upper bound leaves slack for a slow machine.
                Assert.InRange(silent.Elapsed.TotalSeconds, 2.9, 10);
                Assert.False(form.HI.IsOpen);
                Assert.Equal(Res(form, "STATUS_MESSAGESerialCLOSED"), Get<ToolStripStatusLabel>(form, "toolStripStatusLabelSerialPort").Text);
                // Closing resets the attitude display to zero.
                Assert.Equal("Pitch 0.0˚", Get<Label>(form, "textBalancePitch").Text);
                Assert.True(Get<ToolStripButton>(form, "toolStripButtonAutoLink").Enabled);
            }, board => { board.Pitch = 125; board.Roll = -40; board.VoltageCentivolts = 1155; });
            AppDomain.CurrentDomain.UnhandledException -= record;
        }

        [Fact]
        public void EditingAStepMovesTheRobotAndTorqueSwitchSendsTheSetting()
        {
            RobotLink.WithRobot((robot, form) =>
            {
                RobotLink.Open(form);
                MotionData.MotionStep step = AddStep(robot, form);
                // The step's first move sends the basic pose saved in setup, -480 for actuator 0
                // up to 440 for actuator 23, with every actuator moving and torqued.
                Assert.Equal(Enumerable.Range(0, 24).Select(i => 40 * i - 480), robot.Board.LastSingleStep.Aim);
                Assert.True(robot.Board.LastSingleStep.Move.All(m => m) && robot.Board.LastSingleStep.Torque.All(t => t));

                NumericUpDown box = Get<NumericUpDown>(form, "motorSetA3");
                // Focusing the box first and letting the delay process the focus events makes the
                // form treat the value change as the user's edit and send it to the robot.
                box.Focus();
                form.Delay(50);
                box.Value = -300;
                RobotLink.WaitFor(form, () => robot.Board.LivePositions[3] == -300, "actuator 3 moved");
                Assert.Equal(-300, step.nAxPosition[3]);

                CheckBox torque = Get<CheckBox>(form, "checkTotalTorque");
                torque.Focus();
                form.Delay(50);
                // The protected OnClick toggles the check box and raises Click, as a mouse click
                // does; setting Checked alone would not raise Click.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(torque, new object[] { EventArgs.Empty });
                Assert.False(torque.Checked);
                RobotLink.WaitFor(form, () => !robot.Board.TorqueOn, "torque off sent");
                form.Delay(300);
                Assert.False(torque.Checked); // the status that follows agrees
                Assert.Equal(Res(form, "TORQUEOFF"), torque.Text);
            }, board => SaveBasicPose(board, i => 40 * i - 480));
        }

        [Fact]
        public void PoseCaptureCopiesUpperLowerOrAllPositionsIntoTheStepUntilStopped()
        {
            RobotLink.WithRobot((robot, form) =>
            {
                RobotLink.Open(form);
                MotionData.MotionStep step = AddStep(robot, form);
                robot.Board.SetLivePosition(11, 300); // last lower-body actuator
                robot.Board.SetLivePosition(12, -400); // first upper-body actuator

                Get<RadioButton>(form, "radioButtonGetUpper").PerformClick();
                RobotLink.WaitFor(form, () => step.nAxPosition[12] == -400, "upper captured");
                // Read as one bit per actuator starting at the low bit of byte 0, 0xF0 in byte 1
                // and 0xFF in byte 2 cover actuators 12 to 23, the upper body.
                Assert.Equal(new byte[] { 0, 0xF0, 0xFF }, robot.Board.CaptureMasks);
                Assert.Equal(0, step.nAxPosition[11]); // basic pose, not captured

                Get<RadioButton>(form, "radioButtonGetLower").PerformClick();
                RobotLink.WaitFor(form, () => step.nAxPosition[11] == 300, "lower captured");

                Get<Button>(form, "buttonGetSet").PerformClick();
                // Clicking buttonGetSet ends capture, which the board shows as all masks cleared.
                RobotLink.WaitFor(form, () => robot.Board.CaptureMasks.All(m => m == 0), "capture stopped");
                robot.Board.SetLivePosition(11, 33);
                robot.Board.SetLivePosition(12, 44);
                // Gives time for any capture that was still running, so the unchanged 300 shows
                // that positions set after stopping are not copied.
                form.Delay(400);
                Assert.Equal(300, step.nAxPosition[11]);

                Get<RadioButton>(form, "radioButtonGetAll").PerformClick();
                // Capturing everything picks up both halves of the body at once.
                RobotLink.WaitFor(form, () => step.nAxPosition[11] == 33 && step.nAxPosition[12] == 44, "all captured");
            });
        }

        [Fact]
        public void RetrieveRefAngleTakesTheRobotsAttitudeIntoTheStep()
        {
            RobotLink.WithRobot((robot, form) =>
            {
                RobotLink.Open(form);
                MotionData.MotionStep step = AddStep(robot, form);
                // Waits until the form has received the board's attitude; clicking earlier would
                // copy the form's initial reading.
                RobotLink.WaitFor(form, () => form.conAngRoll == -456, "attitude");
                Get<Button>(form, "button_RetrieveRefAngle").PerformClick();
                Assert.Equal(123, step.nRefAngle_Pitch);
                Assert.Equal(-456, step.nRefAngle_Roll);
                // The stored tenths of a degree are shown with one decimal place: 123 as 12.3 and
                // -456 as -45.6.
                Assert.Equal("12.3", Get<DomainUpDown>(form, "motorJogRefAngPitch").Text);
                Assert.Equal("-45.6", Get<DomainUpDown>(form, "motorJogRefAngRoll").Text);
            }, board => { board.Pitch = 123; board.Roll = -456; });
        }
    }
}
