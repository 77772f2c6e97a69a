/*
 * Tests four dialogs that the main window opens from its menu while the port is open to a robot
 * board served through a PtyHost. Each test first puts state into robot.Board (firmware version,
 * motion names, IR table entries, frames to drop), then opens the port with RobotLink.Open and
 * hands WorkDialog a list of steps. WorkDialog runs those steps from a timer inside the dialog's
 * own modal loop, because PerformClick does not return until the dialog closes. The helpers answer
 * nested message and file boxes, and they press pads and grid cells with real X pointer events.
 * After each dialog closes, the test checks the board's memory, the main window's fields and its
 * RxIntReg registers.
 */
extern alias standin;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using standin::RobotStandIn;
using Xunit;

namespace HumanoidTeachingProgram.Tests
{
    /// <summary>
    /// The robot basic setting, robot control, IR remote and controller manager dialogs, each opened from the main
    /// window with the port open and worked through its whole exchange with the stand-in.
    /// </summary>
    public class RobotSettingsTests
    {
        [Fact]
        public void BasicSettingShowsVersionReadsSavesResetsAndCapturesZero()
        {
            RobotLink.WithRobot((robot, form) =>
            {
                robot.Board.FirmwareVersion = "123";
                RobotLink.Open(form);
                // Values the board does not hold, so the asserts in the first dialog step show
                // that the dialog's read replaced them.
                form.m_Robot.nMotionSpeedRate = 77;             // stale local values the read must replace
                form.m_Robot.nActuator_ZeroPosition[3] = 100;
                int top = 0;
                // The first step waits until the version label shows "V 1.23", built from the
                // board's "123", and until Ready reports the read finished.
                WorkDialog(form, "ToolStripMenuItem_RobotBasicSetting", 30,
                    d => Get<Label>(d, "label_Version").Text == "V 1.23" && Ready(d),
                    d =>
                    {
                        Assert.Equal(100, form.m_Robot.nMotionSpeedRate);
                        Assert.Equal(512m, Get<NumericUpDown>(d, "motorSetZeroPos3").Value);
                        // The jog list is indexed from its top, so index 23 - 3 = 20 selects servo
                        // 3, as the comment says.
                        Get<DomainUpDown>(d, "motorJogSelectedID").SelectedIndex = 23 - 3;  // servo 3
                        Get<RadioButton>(d, "radioButton_DirectionReverse").Checked = true;
                        Edit(Get<NumericUpDown>(d, "motorSetZeroPos3"), c => c.Value = 600);
                        // Index 150 - 120 = 30 is chosen here, and the next wait expects 120 to
                        // reach the board's settings after Save.
                        Edit(Get<DomainUpDown>(d, "motorJogMotionSpeedRate"), c => c.SelectedIndex = 150 - 120);
                        Get<Button>(d, "button_Save").PerformClick();
                        return true;
                    },
                    d => Ready(d) && robot.Board.Settings.nMotionSpeedRate == 120,
                    d =>
                    {
                        var s = robot.Board.Settings;
                        Assert.Equal(600, s.nActuator_ZeroPosition[3]);
                        Assert.False(s.bActuator_Direction[3]);
                        Get<Button>(d, "button_DirectionTest_Positive").PerformClick();
                        return true;
                    },
                    d => (top = Math.Max(top, robot.Board.LivePositions[3])) >= 10,   // turns the right way
                    d =>
                    {
                        // Posted rather than called, because the reset opens a confirmation box
                        // whose modal loop would block this tick while busy is still true; no
                        // later tick could then run AnswerBox.
                        d.BeginInvoke((Action)(() => Get<Button>(d, "button_FactoryReset").PerformClick()));
                        return true;
                    },
                    d => AnswerBox(d, DialogResult.Yes),
                    d => Ready(d) && robot.Board.Settings.nMotionSpeedRate == 100 && form.m_Robot.nActuator_ZeroPosition[3] == 512,
                    d =>
                    {
                        // 552 in the next wait is the 512 zero position left by the factory reset
                        // plus this live position of 40.
                        robot.Board.SetLivePosition(5, 40);         // servo 5 turned by hand
                        robot.Board.LoseFrames((int)Constants.SendTag.PoseCaptureSet, 1);  // the retry sets the capture
                        Get<RadioButton>(d, "radioButtonGetAll").Checked = true;
                        return true;
                    },
                    d => form.m_Robot.nActuator_ZeroPosition[5] == 552,
                    d =>
                    {
                        Get<Button>(d, "buttonGetSet").PerformClick();
                        Get<Button>(d, "button_Save").PerformClick();
                        return true;
                    },
                    d => Ready(d) && robot.Board.Settings.nActuator_ZeroPosition[5] == 552,
                    d => robot.Board.CaptureMasks.All(m => m == 0));
                // Counts over the whole test, after the dialog has closed and WorkDialog has
                // checked that status polling restarted.
                Assert.Equal(3, robot.Board.CommandCount((int)Constants.SendTag.RequestFeedbackControllerInfo));
            });
        }

        [Fact]
        public void RobotControlLoadsNamesAndThePadPlaysTheBoundMotion()
        {
            RobotLink.WithRobot((robot, form) =>
            {
                // Writes names into the board's motion memory before the port opens, so the
                // dialog's load reads them back.
                Name(robot, 7, "Walk"); Name(robot, 42, "Wave"); Name(robot, 199, "Bow");
                RobotLink.Open(form);
                // Held so the last step can show that later drawing disposed these first images.
                System.Drawing.Image view = null, info = null;
                try
                {
                    // Steps follow one pattern: the first waits for the command timer, the second
                    // for both views to be drawn, and the third checks the loaded names and binds
                    // motions 7, 42 and 199 to the pads.
                    WorkDialog(form, "robotControlToolStripMenuItem", 40,
                        d => Get<Timer>(d, "timerRobotCommandTx").Enabled,
                        d => (view = Get<PictureBox>(d, "pictureBoxControllerView").Image) != null
                             && (info = Get<PictureBox>(d, "pictureBoxRobotInfoView").Image) != null,
                        d =>
                        {
                            // Combo items take the form "[id] name", so index 199 reads "[199]
                            // Bow".
                            Assert.Equal("[199] Bow", Get<ComboBox>(d, "controlUserMotionInput_F1").Items[199]);
                            Assert.Equal("Wave", form.m_MotionNameRx[42]);
                            Assert.True(Get<CheckBox>(d, "checkTotalTorque").Checked);
                            Get<ComboBox>(d, "controlUserMotionInput_LR").SelectedIndex = 7;
                            Get<ComboBox>(d, "controlUserMotionInput_LL").SelectedIndex = 42;
                            Get<ComboBox>(d, "controlUserMotionInput_F1").SelectedIndex = 199;
                            return true;
                        },
                        // The left pad's right arrow, its left arrow, then F1 bound to motion 199.
                        Press("pictureBoxInput_LR"), Played(robot, 7), Release, Played(robot, 255),
                        Press("pictureBoxInput_LL"), Played(robot, 42), Release, Played(robot, 255),
                        Press("pictureBoxInput_F1"), Played(robot, 199), Release, Played(robot, 255),
                        d =>
                        {
                            // The views drawn since dispose the pictures they replaced.
                            Assert.Throws<ArgumentException>(() => view.Width);
                            Assert.Throws<ArgumentException>(() => info.Width);
                            return true;
                        });
                    // Read after the dialog closes; the LR, LL and F1 bindings made in step three
                    // appear as binding motions 1, 3 and 8.
                    Assert.Equal(7, form.RxIntReg("Ctrl Binding Motion 1"));
                    Assert.Equal(42, form.RxIntReg("Ctrl Binding Motion 3"));
                    Assert.Equal(199, form.RxIntReg("Ctrl Binding Motion 8"));
                    Assert.Equal(form.m_Robot.nRTS_Tx_MotionSpeedRate, form.RxIntReg("Ctrl RT Setting 1"));
                }
                finally { Mouse(null, false); }
            });
        }

        [Fact]
        public void IrRemoteLoadsGetsCodeAddsDeletesAndSaves()
        {
            RobotLink.WithRobot((robot, form) =>
            {
                Name(robot, 42, "Wave"); Name(robot, 7, "Walk");
                // Two table entries: code 0x11 (shown as "17") bound to motion 42, and code 0x22
                // bound to 255, which the grid later shows as "MOTION STOP".
                Ir(robot, 0, 0x11, 42, "PWR"); Ir(robot, 1, 0x22, 255, "STOP");
                // The code the board returns when the dialog asks it for a received IR code; in
                // decimal it is 11259375, which row 2 shows.
                robot.Board.IrCodeReceiving = 0xABCDEF;
                RobotLink.Open(form);
                // A request the robot never answers stops the load with a message.
                robot.Board.LoseFrames((int)Constants.SendTag.RequestIrRemoteCodeTable, 1);
                // With one table request lost, the load stops with a message box; after OK is
                // answered, the recovery button is enabled and the grid stays empty.
                WorkDialog(form, "iRRemoteSettingToolStripMenuItem", 30,
                    d => AnswerBox(d, DialogResult.OK),
                    d => Get<Button>(d, "button_CodeTableRecovery").Enabled && Get<DataGridView>(d, "dataGridView_IrRemoteCode").Rows.Count == 0);
                DataGridView grid = null;
                // A second opening loads the table without any frame lost, so both seeded rows
                // arrive.
                WorkDialog(form, "iRRemoteSettingToolStripMenuItem", 30,
                    d => (grid = Get<DataGridView>(d, "dataGridView_IrRemoteCode")).Rows.Count == 2
                         && Get<Button>(d, "button_CodeTableRecovery").Enabled,
                    d =>
                    {
                        Assert.Equal(new object[] { "PWR", "17", "42", "Wave" }, Row(grid, 0));
                        Assert.Equal("MOTION STOP", grid.Rows[1].Cells[3].Value);
                        Get<Button>(d, "button_CodeAdd").PerformClick();
                        // Adds a third row, then clicks its second cell so that the get-code
                        // button becomes enabled for that row.
                        return Click(grid, 1, 2);
                    },
                    d => Get<Button>(d, "button_getIRcode").Enabled,
                    d =>
                    {
                        Get<Button>(d, "button_getIRcode").PerformClick();
                        // Typing "abc" and ending the edit, then cancelling it, must leave the
                        // cell empty; only an id of 0..255 is accepted.
                        grid.CurrentCell = grid.Rows[2].Cells[2];          // a typed id that is not 0..255 is refused
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = "abc";
                        grid.EndEdit();
                        grid.CancelEdit();
                        Assert.Null(grid.Rows[2].Cells[2].Value);
                        grid.Rows[2].Cells[0].Value = "UP";
                        grid.Rows[2].Cells[2].Value = "7";
                        Assert.Equal(new object[] { "UP", "11259375", "7", "Walk" }, Row(grid, 2));
                        // Clicks the first cell of the STOP row so that Delete removes that row.
                        return Click(grid, 0, 1);
                    },
                    d => grid.CurrentCell.RowIndex == 1 && Get<Button>(d, "button_CodeDelete").Enabled,
                    d =>
                    {
                        Get<Button>(d, "button_CodeDelete").PerformClick();
                        Assert.Equal(2, grid.Rows.Count);
                        // Entry 2 is now written straight into board memory, so the save must
                        // overwrite it with the end code.
                        Ir(robot, 2, 0x33, 1, "OLD");                      // an old entry where the table now ends
                        Get<Button>(d, "button_CodeAdd").PerformClick();    // a row with no code ends the table
                        Get<Button>(d, "button_SaveIRcode").PerformClick();
                        return true;
                    });
                // After the STOP row is deleted, UP moves to index 1 and PWR stays at 0.
                IrEntry up = robot.Board.GetIrEntry(1);
                Assert.Equal(0xABCDEFu, up.Code);
                Assert.Equal(7, up.Motion);
                // The name field is 12 - 7 = 5 bytes, so "UP" is stored with three trailing NULs.
                Assert.Equal("UP\0\0\0", Encoding.UTF8.GetString(up.Name));
                Assert.Equal(0x11u, robot.Board.GetIrEntry(0).Code);
                Assert.Equal(RobotBoard.IrEndCode, robot.Board.GetIrEntry(2).Code);
            });
        }

        [Fact]
        public void ControllerManagerOpensAFirmwareFileAndReadsTheVersion()
        {
            // A unique temporary path, so that parallel or repeated runs do not share the file.
            string firmware = Path.Combine(Path.GetTempPath(), "fw_" + Guid.NewGuid().ToString("N") + ".hex");
            File.WriteAllText(firmware, ":020000040000FA\n:00000001FF\n");
            try
            {
                RobotLink.WithRobot((robot, form) =>
                {
                    robot.Board.FirmwareVersion = "207";
                    RobotLink.Open(form);
                    WorkDialog(form, "controllerManagerToolStripMenuItem", 30,
                        d =>
                        {
                            // Posted for the same reason as the factory reset: the file dialog is
                            // modal and is answered by the next step.
                            d.BeginInvoke((Action)(() => Get<Button>(d, "button_FwFileOpen").PerformClick()));
                            return true;
                        },
                        d => AnswerFile(d, firmware),
                        d => Get<TextBox>(d, "textBox_OpenFile").Text.Contains(":00000001FF"),
                        d =>
                        {
                            Assert.Equal(Path.GetFileNameWithoutExtension(firmware), Get<TextBox>(d, "textBox_ReadFwFile").Text);
                            Get<Button>(d, "button_FwVersionRead").PerformClick();
                            // The label shows the board's "207" as "V 2.07".
                            Assert.Equal("V 2.07", Get<Label>(d, "label3").Text);
                            return true;
                        });
                });
            }
            finally { File.Delete(firmware); }
        }

        // ---------------------------------------------------------------- the dialog driver

        /// <summary>
        /// Clicks the main window's menu item, then works the modal dialog it opens from a timer:
        /// each step runs on every tick until it returns true, and the dialog is closed after the
        /// last. Checks that status polling is stopped under the dialog and restarted after.
        /// </summary>
        static void WorkDialog(MainForm form, string menuItem, int seconds, params Func<Form, bool>[] steps)
        {
            // State shared by the timer's ticks; error carries a failure out of the modal loop to
            // this method.
            Exception error = null;
            Form dialog = null;
            int next = 0;
            // Guards against re-entry when a step pumps messages or opens a nested modal box,
            // since further ticks can fire inside that loop.
            bool busy = false;
            Stopwatch watch = Stopwatch.StartNew();
            // A Windows Forms timer, so Tick runs on the UI thread inside whichever modal loop is
            // pumping.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (busy) return;
                busy = true;
                try
                {
                    // Captured once, so that later modal message or file boxes are never taken for
                    // the dialog.
                    dialog = dialog ?? Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    // The timeout is checked before the null return, so a dialog that never opens
                    // also fails.
                    if (watch.Elapsed.TotalSeconds > seconds)
                        throw new TimeoutException("dialog step " + next + " not done in " + seconds + " s");
                    if (dialog == null) return;
                    Assert.True((form.StatusFlags & Constants.Flag.EnRCSR) == 0, "status polling runs under the dialog");
                    while (next < steps.Length && steps[next](dialog)) next++;
                    if (next == steps.Length) { timer.Stop(); dialog.Close(); }
                }
                catch (Exception x)
                {
                    error = x;
                    timer.Stop();
                    // Closes the open modal forms in reverse, the most recently opened first, so
                    // every nested ShowDialog returns and PerformClick below can come back.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToList()) f.Close();
                }
                finally { busy = false; }
            };
            timer.Start();
            // Blocks until the dialog closes; all the steps run from ticks during this call.
            Get<ToolStripMenuItem>(form, menuItem).PerformClick();
            timer.Dispose();
            // Rethrows the failure from the tick with its original stack trace.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            // Fails if the dialog closed by itself before all its steps had returned true.
            Assert.Equal(steps.Length, next);
            Assert.True((form.StatusFlags & Constants.Flag.EnRCSR) != 0, "status polling not restarted");
        }

        static T Get<T>(object owner, string name) { return UiThread.Get<T>(owner, name); }

        /// <summary>Controls and timers enabled again: the dialog's exchange is over.</summary>
        static bool Ready(Form d)
        {
            // The exchange counts as over only when Save is enabled again and all four exchange
            // timers have stopped.
            return Get<Button>(d, "button_Save").Enabled && !Get<Timer>(d, "timer_FeedbackRequest").Enabled
                && !Get<Timer>(d, "timerRobotZeroPositionSave").Enabled && !Get<Timer>(d, "timerRobotBasicSettingSave").Enabled
                && !Get<Timer>(d, "timerRobotFactoryReset").Enabled;
        }

        /// <summary>A user edit: the handlers take only changes made while the control has focus.</summary>
        static void Edit<T>(T control, Action<T> change) where T : Control
        {
            // Focus can fail if the window lacks keyboard focus, so the assert reports that
            // failure rather than a silent edit the handlers ignore.
            control.Focus();
            Assert.True(control.Focused, control.Name + " took no focus");
            change(control);
        }

        /// <summary>Answers the message box opened over dialog d, once it is there.</summary>
        internal static bool AnswerBox(Form d, DialogResult answer)
        {
            // Any modal form other than d counts as the box; while it is absent, the step returns
            // false and is retried on the next tick.
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f != d);
            if (box == null) return false;
            // Setting DialogResult on a modal form closes it and makes its ShowDialog return this
            // value.
            box.DialogResult = answer;
            return true;
        }

        /// <summary>Opens path in the file dialog (Mono's is a form) opened over dialog d, once it is there.</summary>
        static bool AnswerFile(Form d, string path)
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f != d);
            if (box == null) return false;
            MotionFileAndListTests.ChooseFile(box, path);
            return true;
        }

        static object[] Row(DataGridView grid, int row)
        {
            // Each cell's value becomes a string with trailing NULs trimmed, and a null value
            // stays null, so rows compare with plain names.
            return grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(c => (object)c.Value?.ToString().TrimEnd('\0')).ToArray();
        }

        // ---------------------------------------------------------------- the stand-in's memory

        static void Name(PtyHost robot, int mot, string name)
        {
            // A 71-byte body with the motion id at byte 0 and the name from byte 11, fed directly
            // into the board as a broadcast MotionPropertySave frame.
            byte[] body = new byte[71];
            body[0] = (byte)mot; body[1] = 1; body[9] = 255;
            Encoding.UTF8.GetBytes(name).CopyTo(body, 11);
            robot.Board.Feed(RobotBoard.Frame(Constants.nBroadcastID, (byte)Constants.SendTag.MotionPropertySave, 110, body));
        }

        static void Ir(PtyHost robot, int index, uint code, int mot, string name)
        {
            // A 12-byte body: the index at byte 0, the code in four bytes from byte 1 in
            // BitConverter's byte order, the motion at byte 5 and the name from byte 7.
            byte[] body = new byte[12];
            body[0] = (byte)index; BitConverter.GetBytes(code).CopyTo(body, 1); body[5] = (byte)mot;
            Encoding.UTF8.GetBytes(name).CopyTo(body, 7);
            robot.Board.Feed(RobotBoard.Frame(Constants.nBroadcastID, (byte)Constants.SendTag.StoreIrRemoteCodeTable, 130, body));
        }

        // ---------------------------------------------------------------- the pad, pressed through X

        static Func<Form, bool> Press(string pad)
        {
            // Presses the centre of the pad control that has this name in the dialog; the step is
            // always done at once.
            return d => { Mouse(Get<Control>(d, pad), true); return true; };
        }

        /// <summary>
        /// Releases wherever the pointer currently is; it does not move the pointer.
        /// </summary>
        static bool Release(Form d) { Mouse(null, false); return true; }

        /// <summary>Waits (3 s at most) until the robot plays a motion other than the last; it must be mot.</summary>
        static Func<Form, bool> Played(PtyHost robot, int mot)
        {
            // before is set on the first call, not when Played is built, so the baseline is the
            // motion playing when this step starts; each returned step keeps its own state and
            // serves one place in the list.
            int before = -1;
            Stopwatch watch = new Stopwatch();
            return d =>
            {
                if (before < 0) { before = robot.Board.CurrentMotion; watch.Start(); }
                // Returns false until the motion changes, or until 3 s have passed; the assert
                // then fails if the motion is still the old one.
                if (robot.Board.CurrentMotion == before && watch.Elapsed.TotalSeconds < 3) return false;
                Assert.Equal(mot, robot.Board.CurrentMotion);
                return true;
            };
        }

        /// <summary>Clicks the grid's cell (col, row) with the X pointer.</summary>
        static bool Click(DataGridView grid, int col, int row)
        {
            // The centre of the cell's displayed rectangle; the cell must be visible for this to
            // hit it.
            Rectangle r = grid.GetCellDisplayRectangle(col, row, false);
            Mouse(grid, new Point(r.X + r.Width / 2, r.Y + r.Height / 2), true);
            Mouse(null, Point.Empty, false);
            return true;
        }

        /// <summary>Moves the X pointer to the centre of c (or to at in c) and presses the left button, or releases it.</summary>
        static void Mouse(Control c, bool press)
        {
            // Width >> 1 and Height >> 1 give the centre; with a null control, at is unused.
            Mouse(c, c == null ? Point.Empty : new Point(c.Width >> 1, c.Height >> 1), press);
        }

        static void Mouse(Control c, Point at, bool press)
        {
            // Uses Move and Button, which do not pump messages, so the tick returns at once and
            // the dialog's own loop handles the X events.
            if (c != null)
                Pointer.Move(c, at.X, at.Y);
            Pointer.Button(press);
        }
    }
}
