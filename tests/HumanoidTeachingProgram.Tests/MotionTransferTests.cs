/*
 * Tests the motion upload, download and test dialogs and the basic pose dialog against a robot
 * board reached through an open port. RunDialog arms a handler for the next modal window: it notes
 * whether status polling (the EnRCSR flag) was on, starts a guard timer that closes every window
 * still modal when time runs out, and hands the dialog to a drive callback. After the click
 * returns, it checks that polling is back on and the port still open. Tests then compare the
 * form's motions with what the board stored and the frames it counted.
 */
extern alias standin;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using standin::RobotStandIn;
using Xunit;

namespace HumanoidTeachingProgram.Tests
{
    /// <summary>
    /// The motion dialogs, opened from the main window with the port open: each stops status
    /// polling while it is open, restarts it after, and completes its exchange with the stand-in.
    /// </summary>
    public class MotionTransferTests
    {
        // ------------------------------------------------------------------ helpers

        /// <summary>Clicks open a dialog, lets drive work it, and fails if it is still open after
        /// seconds. Returns the dialog; polledWhileOpen tells whether status polling ran meanwhile.</summary>
        static Form RunDialog(MainForm form, Action click, Action<Form> drive, out bool polledWhileOpen, int seconds = 20)
        {
            Form dialog = null;
            // polled starts true so a dialog that never opens cannot pass a polling check; the
            // NotNull assertion then reports it.
            bool timedOut = false, polled = true;
            string stuck = "";
            UiThread.WhenModalOpens(f =>
            {
                dialog = f;
                // Read at the moment the dialog opens, before drive runs.
                polled = (form.StatusFlags & Constants.Flag.EnRCSR) != 0;
                // A Windows Forms timer ticks on the UI thread, so the guard fires while the
                // dialog's modal loop pumps messages.
                Timer guard = new Timer { Interval = seconds * 1000 };
                guard.Tick += (s, e) =>
                {
                    guard.Stop();
                    // A dialog that closed in time leaves the guard with nothing to do.
                    if (f.IsDisposed || !f.Visible) return;
                    // Closes whatever is still open on top (a message box first), then the dialog.
                    timedOut = true;
                    var open = new List<Form>();
                    // The forms are collected first and closed afterwards, because closing a form
                    // changes Application.OpenForms while it is being enumerated.
                    foreach (Form o in Application.OpenForms) if (o != form && o.Modal) open.Add(o);
                    // DialogResult is set before Close so each ShowDialog call returns. The names
                    // and titles go into the failure message.
                    foreach (Form o in open) { stuck += o.GetType().Name + " \"" + o.Text + "\" "; o.DialogResult = DialogResult.Cancel; o.Close(); }
                };
                guard.Start();
                if (drive != null) drive(f);
            });
            // Returns only after the dialog has closed, whether by itself, through drive, or
            // through the guard.
            click();
            polledWhileOpen = polled;
            Assert.False(timedOut, "still open after " + seconds + " s: " + stuck);
            Assert.NotNull(dialog);
            Assert.True((form.StatusFlags & Constants.Flag.EnRCSR) != 0, "status polling not restarted");
            Assert.True(form.HI.IsOpen, "port closed during the dialog");
            return dialog;
        }

        /// <summary>Runs step on a UI timer until it returns true or dialog is gone, so the
        /// dialog's own work goes on between steps.</summary>
        static void Every(int ms, Form dialog, Func<bool> step)
        {
            Timer t = new Timer { Interval = ms };
            // The dialog checks come first so step never runs on a closed dialog; the timer
            // disposes itself when it stops.
            t.Tick += (s, e) => { if (dialog.IsDisposed || !dialog.Visible || step()) { t.Stop(); t.Dispose(); } };
            t.Start();
        }

        static void Click(Form f, string button) { UiThread.Get<Button>(f, button).PerformClick(); }

        /// <summary>Selects one motion row of the list of motions 0-99, as a user's click does.</summary>
        static void SelectMotion(MainForm form, int mot)
        {
            form.MotionDataChangedFlag = false;
            form.dataGridView_FMtn.CurrentCell = form.dataGridView_FMtn.Rows[mot].Cells[0];
            form.dataGridView_FMtn.ClearSelection();
            form.dataGridView_FMtn.Rows[mot].Selected = true;
            // actSel follows the selected row, so row mot selects motion mot.
            Assert.Equal(mot, form.actSel);
        }

        /// <summary>Gives the selected motion two steps with the main window's Add button, then
        /// sets values that differ from the basic pose.</summary>
        static void AddTwoSteps(MainForm form)
        {
            Button add = UiThread.Get<Button>(form, "button_StepAdd");
            add.PerformClick();
            add.PerformClick();
            MotionData m = form.m_ActEct[form.actSel];
            // The motion starts empty, so two Add clicks give exactly two steps.
            Assert.Equal(2, m.nStepSize);
            m.nNextMotion = 12; m.bRepeatEnable = true;
            // Step 1 gets values that the later robot-side checks look for: move time 40, stop
            // time 7, pitch -35, axis 2 at -123, axis 23 at 300 and axis 4 not moving.
            m.Step[1].fMoveTime = 40; m.Step[1].fStopTime = 7; m.Step[1].nRefAngle_Pitch = -35;
            m.Step[1].nAxPosition[2] = -123; m.Step[1].nAxPosition[23] = 300; m.Step[1].bAxMove[4] = false;
            form.MotionDataChangedFlag = false;
        }

        /// <summary>
        /// Compares step count, next motion and repeat flag, and for each step the times, pitch,
        /// aims and move flags; other fields, such as roll, are not compared.
        /// </summary>
        static void AssertSameMotion(MotionData expected, MotionData actual)
        {
            Assert.Equal(expected.nStepSize, actual.nStepSize);
            Assert.Equal(expected.nNextMotion, actual.nNextMotion);
            Assert.Equal(expected.bRepeatEnable, actual.bRepeatEnable);
            for (int s = 0; s < expected.nStepSize; s++)
            {
                Assert.Equal(expected.Step[s].fMoveTime, actual.Step[s].fMoveTime);
                Assert.Equal(expected.Step[s].fStopTime, actual.Step[s].fStopTime);
                Assert.Equal(expected.Step[s].nRefAngle_Pitch, actual.Step[s].nRefAngle_Pitch);
                Assert.Equal(expected.Step[s].nAxPosition, actual.Step[s].nAxPosition);
                Assert.Equal(expected.Step[s].bAxMove, actual.Step[s].bAxMove);
            }
        }

        /// <summary>
        /// A separate copy keeps the expected values fixed when the form's motion is later
        /// replaced.
        /// </summary>
        static MotionData Copy(MotionData m) { MotionData c = new MotionData(); m.MotionCopyTo(c); return c; }

        /// <summary>Stores a motion in the robot as a download would (110 then 111 frames).</summary>
        static void StoreInRobot(RobotBoard board, byte mot, string name, byte steps)
        {
            // The property payload starts with the motion number and step count; the upload test
            // reads next motion 9 and balance control on from it.
            var p = new List<byte> { mot, steps, 1, 1, 100, 0, 1, 5, 0xFF, 9, 0x01 };
            // A 60-byte name field, zero-filled after the UTF-8 bytes; a name longer than 60 bytes
            // would make CopyTo throw.
            byte[] n = new byte[60];
            System.Text.Encoding.UTF8.GetBytes(name).CopyTo(n, 0);
            p.AddRange(n);
            board.Feed(RobotBoard.Frame(Constants.nBroadcastID, 110, 110, p.ToArray()));
            for (byte s = 0; s < steps; s++)
            {
                // Byte 2 is the move time, 50 + s, so step 1 uploads as 51.
                var b = new List<byte> { mot, s, (byte)(50 + s), 3, 0, 0, 0, 0 };
                // Pitch is -20 * s and roll is 11, each added as a low byte and then a high byte.
                RobotBoard.Int16Bytes(-20 * s, out byte lo, out byte hi); b.Add(lo); b.Add(hi);
                RobotBoard.Int16Bytes(11, out lo, out hi); b.Add(lo); b.Add(hi);
                for (int i = 0; i < 24; i++)
                {
                    // Each aim is i * 10 - 100 + s with both flags set, so step 1 gives -99 on
                    // axis 0 and 131 on axis 23.
                    RobotBoard.AimBytes(i * 10 - 100 + s, true, true, out lo, out hi);
                    b.Add(lo); b.Add(hi);
                }
                board.Feed(RobotBoard.Frame(Constants.nBroadcastID, 111, 111, b.ToArray()));
            }
        }

        static void WithRobot(Action<PtyHost, MainForm> body)
        {
            // Every test here begins with the port already open.
            RobotLink.WithRobot((robot, form) => { RobotLink.Open(form); body(robot, form); });
        }

        // ------------------------------------------------------------------ the four dialogs

        [Fact]
        public void UploadReadsTheSelectedMotionIntoTheListAndTheFile()
        {
            WithRobot((robot, form) =>
            {
                // The robot already holds motion 3, with two steps, before the upload.
                StoreInRobot(robot.Board, 3, "Wave", 2);
                SelectMotion(form, 3);

                Form dialog = RunDialog(form, () => Click(form, "button_UpLoad"), null, out bool polled);

                Assert.IsType<MotionUploadForm>(dialog);
                Assert.False(polled, "status polling ran while the upload dialog was open");
                // One property request (120) and one step request (121) for each step.
                Assert.Equal(1, robot.Board.CommandCount(120));
                Assert.Equal(2, robot.Board.CommandCount(121));
                MotionData m = form.m_ActEct[3];
                Assert.Equal(2, m.nStepSize);
                Assert.Equal(9, m.nNextMotion);
                Assert.True(m.bBalanceControl);
                Assert.Equal(51.0, m.Step[1].fMoveTime);
                Assert.Equal(-20, m.Step[1].nRefAngle_Pitch);
                Assert.Equal(11, m.Step[1].nRefAngle_Roll);
                Assert.Equal(-99, m.Step[1].nAxPosition[0]);
                Assert.Equal(131, m.Step[1].nAxPosition[23]);
                // The upload also fills file slot 0 and the name cell of row 3.
                Assert.Equal("Wave", form.m_File[0].MotionName[3]);
                AssertSameMotion(m, form.m_File[0].Motion[3]);
                Assert.Equal("Wave", form.dataGridView_FMtn.Rows[3].Cells[0].Value);
            });
        }

        [Fact]
        public void DownloadStoresTheSelectedMotionsInTheRobotAndAnUploadReturnsThem()
        {
            WithRobot((robot, form) =>
            {
                SelectMotion(form, 5);
                AddTwoSteps(form);
                form.dataGridView_FMtn.Rows[5].Cells[0].Value = "Kick";
                // The snapshot is taken now because the form's motion is replaced with an empty
                // one before the second upload.
                MotionData sent = Copy(form.m_ActEct[5]);

                ProgressBar bar = null;
                int maxProgress = 0;
                Form dialog = RunDialog(form, () => Click(form, "button_Download"), f =>
                {
                    bar = UiThread.Get<ProgressBar>(f, "progressBar_MotionDownload");
                    // Samples the bar every 5 ms. Returning f.IsDisposed keeps sampling until
                    // Every itself sees the dialog gone.
                    Every(5, f, () => { maxProgress = Math.Max(maxProgress, bar.Value); return f.IsDisposed; });
                }, out bool polled);

                Assert.IsType<MotionDownloadForm>(dialog);
                Assert.False(polled, "status polling ran while the download dialog was open");
                Assert.Equal(100, maxProgress);
                MotionSlot stored = robot.Board.GetMotion(5);
                Assert.NotNull(stored);
                Assert.Equal(2, stored.StepCount);
                Assert.Equal("Kick", stored.Name);
                Assert.Equal(-123, stored.Steps[1].Aim[2]);
                Assert.False(stored.Steps[1].Move[4]);

                // The robot hands the motion back unchanged.
                form.m_ActEct[5] = new MotionData();
                RunDialog(form, () => Click(form, "button_UpLoad"), null, out polled);
                AssertSameMotion(sent, form.m_ActEct[5]);
                Assert.Equal("Kick", form.m_File[0].MotionName[5]);
            });
        }

        [Fact]
        public void DownloadFromTheLibraryListStoresMotion100Up()
        {
            WithRobot((robot, form) =>
            {
                // Tab 1 lists the motions from 100 up, so row 4 there is motion 104.
                UiThread.Get<TabControl>(form, "tabControl_MotionList").SelectedIndex = 1;
                form.dataGridView_FMLtn.CurrentCell = form.dataGridView_FMLtn.Rows[4].Cells[0];
                form.dataGridView_FMLtn.ClearSelection();
                form.dataGridView_FMLtn.Rows[4].Selected = true;
                Assert.Equal(104, form.actSel);
                AddTwoSteps(form);
                form.dataGridView_FMLtn.Rows[4].Cells[0].Value = "Bow";

                RunDialog(form, () => Click(form, "button_Download"), f => Every(5, f, () => f.IsDisposed), out bool polled);

                // Nothing goes into slot 4, because the library row's number is 100 + row.
                Assert.Null(robot.Board.GetMotion(4));
                Assert.Equal("Bow", robot.Board.GetMotion(104).Name);
                Assert.Equal(-123, robot.Board.GetMotion(104).Steps[1].Aim[2]);
            });
        }

        [Fact]
        public void MotionTestSendsPlaysAndPlotsTheAnglesUntilStop()
        {
            WithRobot((robot, form) =>
            {
                SelectMotion(form, 7);
                AddTwoSteps(form);
                // The board's readings 150 and -80 show in the dialog's streams as 15 and -8, as
                // asserted below.
                robot.Board.Pitch = 150;
                robot.Board.Roll = -80;

                byte playing = 0;
                float pitch = 0, roll = 0;
                System.Drawing.Image plot = null;
                Form dialog = RunDialog(form, () => Click(form, "button_MotionTest"), f =>
                {
                    plot = UiThread.Get<PictureBox>(f, "pictureBoxRobotInfoView").Image;
                    Button stop = UiThread.Get<Button>(f, "button_MotionStop");
                    Every(20, f, () =>
                    {
                        // Waits until Stop is enabled and curTmElapse has reached 3, so the
                        // streams hold samples.
                        if (!stop.Enabled || UiThread.Get<int>(f, "curTmElapse") < 3)
                            return false;
                        // Read before Stop, while the board is still playing the user test motion.
                        playing = robot.Board.CurrentMotion;
                        pitch = UiThread.Get<float[]>(f, "m_streamPitch")[0];
                        roll = UiThread.Get<float[]>(f, "m_streamRoll")[0];
                        stop.PerformClick();
                        return true;
                    });
                }, out bool polled);

                Assert.IsType<MotionTestForm>(dialog);
                Assert.False(polled, "status polling ran while the motion test was open");
                // The motion test first sends motion 7 to the robot.
                Assert.Equal(2, robot.Board.GetMotion(7).StepCount);
                Assert.Equal(300, robot.Board.GetMotion(7).Steps[1].Aim[23]);
                Assert.Equal((byte)Constants.Motion.UserTest, playing);
                Assert.Equal(15.0f, pitch, 3);
                Assert.Equal(-8.0f, roll, 3);
                Assert.Throws<ArgumentException>(() => plot.Width);   // each redraw disposes the plot it replaces
                Assert.Equal((byte)Constants.Motion.Stop, robot.Board.CurrentMotion);
                // The main window's Motion Test button is usable again after the dialog.
                Assert.True(UiThread.Get<Button>(form, "button_MotionTest").Enabled);
            });
        }

        [Fact]
        public void BasicPoseReadsMovesAndSavesThePoseInTheRobot()
        {
            RobotLink.WithRobot((robot, form) =>
            {
                RobotLink.Open(form);   // reads a pose with servo 7 out of the boxes' range
                // The robot's pose changes after the port opened: the dialog must read it anew.
                var body = new List<byte> { 0, 0 };
                for (int i = 0; i < 24; i++)
                {
                    // Entry 6 becomes -77; the other 23 repeat the pose the form holds after
                    // opening.
                    RobotBoard.Int16Bytes(i == 6 ? -77 : form.m_Robot.nActuator_BasicPosePosition[i], out byte lo, out byte hi);
                    body.Add(lo); body.Add(hi);
                }
                // The frame is fed after opening, so -77 can reach the dialog only if the dialog
                // reads the pose again.
                robot.Board.Feed(RobotBoard.Frame(Constants.nBroadcastID, 103, 103, body.ToArray()));

                decimal shown = 0;
                int live = 0;
                Form dialog = RunDialog(form, () => UiThread.Get<ToolStripMenuItem>(form, "ToolStripMenuItem_RobotBasicPose").PerformClick(), f =>
                {
                    NumericUpDown a3 = UiThread.Get<NumericUpDown>(f, "motorSetBasic_A3");
                    Button save = UiThread.Get<Button>(f, "button_SaveBasicPose");
                    // Stages advance only while Save is enabled: read the shown pose and change
                    // A3, then read the live servo and save, then close once the save is answered.
                    int stage = 0;
                    Every(50, f, () =>
                    {
                        if (!save.Enabled) return false;           // waiting for the pose or the save ack
                        switch (stage++)
                        {
                            case 0:
                                shown = UiThread.Get<NumericUpDown>(f, "motorSetBasic_A6").Value;
                                a3.Focus();
                                a3.Value = 42;
                                return false;
                            case 1:
                                // Read on the tick after A3 changed and before saving; the
                                // assertion expects the robot's servo 3 already at 42.
                                live = robot.Board.LivePositions[3];
                                save.PerformClick();
                                return false;
                            default:
                                Click(f, "button_Close");
                                return true;
                        }
                    });
                }, out bool polled);

                Assert.IsType<RobotBasicPoseForm>(dialog);
                Assert.False(polled, "status polling ran while the basic pose dialog was open");
                Assert.Equal(-77m, shown);
                Assert.Equal(42, live);
                // The saved pose keeps -77 at entry 6 along with 42 at entry 3.
                Assert.Equal(42, robot.Board.Settings.nActuator_BasicPosePosition[3]);
                Assert.Equal(-77, robot.Board.Settings.nActuator_BasicPosePosition[6]);
                // The form's own copy of the robot settings is updated too.
                Assert.Equal(42, form.m_Robot.nActuator_BasicPosePosition[3]);
            }, board =>
            {
                // Board setup: the pose frame has entry 7 at 600, the out-of-range servo noted
                // where the port opens, and the rest from the board's settings.
                var body = new List<byte> { 0, 0 };
                for (int i = 0; i < 24; i++)
                {
                    RobotBoard.Int16Bytes(i == 7 ? 600 : board.Settings.nActuator_BasicPosePosition[i], out byte lo, out byte hi);
                    body.Add(lo); body.Add(hi);
                }
                board.Feed(RobotBoard.Frame(Constants.nBroadcastID, 103, 103, body.ToArray()));
            });
        }

        // ------------------------------------------------------------------ rules and branches

        /// <summary>An upload cancelled while its property request, then a step request, goes
        /// unanswered ends its worker: a later reply is not taken into the motion.</summary>
        [Fact]
        public void CancellingAnUploadThatGetsNoReplyEndsItsWork()
        {
            WithRobot((robot, form) =>
            {
                StoreInRobot(robot.Board, 3, "Wave", 2);
                SelectMotion(form, 3);
                // First the property request goes unanswered, then a step request.
                foreach (int lost in new[] { 120, 121 })
                {
                    // The board stops answering that command while the dialog runs; the second
                    // argument is set back to 0 afterwards.
                    robot.Board.LoseFrames(lost, 1000);
                    RunDialog(form, () => Click(form, "button_UpLoad"), f =>
                    {
                        // Every 50 ms, RobotSettingsTests.AnswerBox is offered the dialog with
                        // Yes, while Cancel is clicked at once.
                        Every(50, f, () => RobotSettingsTests.AnswerBox(f, DialogResult.Yes));
                        Click(f, "button_Cancel");
                    }, out bool polled);
                    robot.Board.LoseFrames(lost, 0);

                    // A worker still waiting would take this reply flag and clear it.
                    if (lost == 120) form.m_bOnMotionProperty[3] = true; else form.m_bOnMotionStep[3, 0] = true;
                    // Waits 300 ms through form.Delay, time for any worker still running to take
                    // the flag.
                    form.Delay(300);
                    Assert.True(lost == 120 ? form.m_bOnMotionProperty[3] : form.m_bOnMotionStep[3, 0]);
                }
            });
        }

        /// <summary>Cancel pauses the transfer while it asks; Yes ends it early and the dialog
        /// closes by itself with polling restarted.</summary>
        [Fact]
        public void CancellingADownloadPausesItAndStopsItOnYes()
        {
            WithRobot((robot, form) =>
            {
                // Enough frames (100 motions of 6 steps) that the transfer is still running when
                // the dialog is up and Cancel is pressed.
                for (int mot = 0; mot < 100; mot++)
                {
                    SelectMotion(form, mot);
                    for (int k = 0; k < 6; k++)
                        UiThread.Get<Button>(form, "button_StepAdd").PerformClick();
                }
                form.MotionDataChangedFlag = false;
                // Selects all 100 motion rows, so the download covers every one.
                UiThread.Get<Button>(form, "buttonPushAll").PerformClick();
                Assert.Equal(100, form.dataGridView_FMtn.SelectedRows.Count);

                int answered = 0, sentWhenAsked = -1, sentWhenAnswered = -1;
                Form dialog = RunDialog(form, () => Click(form, "button_Download"), f =>
                {
                    Every(20, f, () =>
                    {
                        // Cancel is held back until the robot has received two property frames, so
                        // the transfer is under way.
                        if (robot.Board.CommandCount(110) < 2) return false;
                        // Answers the question box (the modal window besides the dialog), later.
                        Every(50, f, () =>
                        {
                            Form box = null;
                            foreach (Form o in Application.OpenForms)
                                if (o != f && o != form && o.Modal) box = o;
                            if (box == null) return false;
                            // The first sighting only records the count. The answer comes at least
                            // one tick later, so any frames sent while the question is open show
                            // up as a difference.
                            if (sentWhenAsked < 0) { sentWhenAsked = robot.Board.CommandCount(110); return false; }
                            sentWhenAnswered = robot.Board.CommandCount(110);
                            answered++;
                            box.DialogResult = DialogResult.Yes;
                            return true;
                        });
                        Click(f, "button_Cancel");
                        return true;
                    });
                }, out bool polled, 40);

                Assert.IsType<MotionDownloadForm>(dialog);
                Assert.Equal(1, answered);
                Assert.Equal(sentWhenAsked, sentWhenAnswered);      // paused while asked
                int sent = robot.Board.CommandCount(110);
                // At least the two frames seen before Cancel, and fewer than all 100.
                Assert.InRange(sent, 2, 99);      // stopped before the last motion
                form.Delay(500);
                // No frame arrives in the next 500 ms, so the transfer has ended rather than
                // paused.
                Assert.Equal(sent, robot.Board.CommandCount(110));
            });
        }
    }
}
