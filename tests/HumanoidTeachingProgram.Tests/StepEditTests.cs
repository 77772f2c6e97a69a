/*
 * Tests step editing in the main window on the shared UI thread, each with a 40 s limit and a new
 * form that is closed in finally. NewFormOnMotion selects a motion row and adds steps to it with
 * the shared Click helper; Press and Menu drive keys and the step context menu. The helpers focus
 * a control before changing it, so the form's handlers take each change as the user's and write it
 * into the selected step. Assertions read the motion data and the controls to check edits, moves,
 * copy and paste, deletion, the repeat range and the step limit.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static HumanoidTeachingProgram.Tests.MotionFileAndListTests;

namespace HumanoidTeachingProgram.Tests
{
    public class StepEditTests
    {
        static T Get<T>(MainForm form, string name) { return UiThread.Get<T>(form, name); }

        // Focuses a control as a click or Tab does, so its handlers take the change as the user's.
        static T Focus<T>(MainForm form, string name) where T : Control
        {
            T control = Get<T>(form, name);
            control.Focus();
            return control;
        }

        // A mouse click on a check box toggles it and raises the Click event the designer wired.
        static void ClickCheckBox(MainForm form, string name) { typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Focus<CheckBox>(form, name), new object[] { EventArgs.Empty }); }

        // A click on a step row: the list gets the focus, the row becomes focused and selected.
        static ListView SelectStep(MainForm form, int index)
        {
            // Focused is set before Selected, so the selection handler sees the row as the focused
            // one when it loads that step into the edit controls.
            ListView list = Focus<ListView>(form, "listViewMotionStream");
            list.Items[index].Focused = true;
            list.Items[index].Selected = true;
            return list;
        }

        static MainForm NewFormOnMotion(int motion, int steps)
        {
            MainForm form = UiThread.NewMainForm();
            // Making a cell in the motion's row current selects that motion, so the steps added
            // next go into it.
            form.dataGridView_FMtn.CurrentCell = form.dataGridView_FMtn.Rows[motion].Cells[0];
            for (int i = 0; i < steps; i++)
                Click(form, "button_StepAdd");
            return form;
        }

        [Fact]
        public void StepsAreAddedEditedMovedSelectedCopiedAndDeleted()
        {
            UiThread.Run(() =>
            {
                MainForm form = NewFormOnMotion(1, 3);
                MotionData motion = form.m_ActEct[1];
                try
                {
                    // Three steps were added and the last one added is selected, at index 2.
                    Assert.Equal(new[] { 3, 2 }, new[] { motion.nStepSize, form.frameSel });
                    Focus<TrackBar>(form, "trackBar_MtnTm").Value = 120;
                    Focus<DomainUpDown>(form, "motorJogStTm").UpButton();
                    Focus<DomainUpDown>(form, "motorJogRefAngPitch").SelectedIndex = 600;
                    Focus<DomainUpDown>(form, "motorJogRefAngRoll").SelectedIndex = 1349;
                    foreach (string media in new[] { "Image", "Sound", "LED", "Piezo" })
                    {
                        ClickCheckBox(form, "checkStep" + media);
                        Focus<NumericUpDown>(form, "motorSetStep" + media).Value = 5;
                    }
                    MotionData.MotionStep step = motion.Step[2];
                    Assert.Equal("120", Get<DomainUpDown>(form, "motorJogMtnTm").Text);
                    Assert.Equal(new[] { 120.0, 1.0 }, new[] { step.fMoveTime, step.fStopTime });
                    // With steps 0 and 1 at move time 80 and step 2 at 120 plus a stop time of 1,
                    // the total is 80 + 80 + 120 + 1 = 281, or 2.81 s, and the clock shows whole
                    // seconds only.
                    Assert.EndsWith("00:00:02)", Get<GroupBox>(form, "groupBoxMotionStream").Text);   // 2.81 s in all
                    Assert.Equal(new[] { 300, 450 }, new[] { step.nRefAngle_Pitch, step.nRefAngle_Roll });
                    Assert.Equal(new[] { true, true, true, true }, new[] { step.bEnableImage, step.bEnableSound, step.bEnableLED, step.bEnablePiezo });
                    Assert.Equal(new[] { 5, 5, 5, 5 }, new[] { step.nImage, step.nSound, step.nLED, step.nPiezo });
                    // The LED box takes the palette colour with the index of its value, 5.
                    Assert.Equal(form.ClrPlt[5], Get<NumericUpDown>(form, "motorSetStepLED").BackColor);

                    // Moving a step up or down moves its data, and the selection follows it.
                    Click(form, "button_StepUp");
                    Assert.Equal(new[] { 1.0, 120.0 }, new[] { form.frameSel, motion.Step[1].fMoveTime });
                    Click(form, "button_StepDown");
                    Assert.Equal(new[] { 2.0, 120.0 }, new[] { form.frameSel, motion.Step[2].fMoveTime });
                    SelectStep(form, 0);
                    Assert.Equal(0, form.frameSel);
                    Assert.Equal("80", Get<DomainUpDown>(form, "motorJogMtnTm").Text);

                    // Step 2 copied by the menu, pasted on step 0 by Ctrl+V; step 0 copied by
                    // Ctrl+C, pasted on step 1 by the menu.
                    Menu(form, "contextMenuStrip_StepEdit", SelectStep(form, 2), 0);
                    Press(SelectStep(form, 0), Keys.Control | Keys.V);
                    // Step 0 now carries step 2's move time of 120 and LED value of 5.
                    Assert.Equal(new[] { 120.0, 5.0 }, new[] { motion.Step[0].fMoveTime, motion.Step[0].nLED });
                    Press(SelectStep(form, 0), Keys.Control | Keys.C);
                    Menu(form, "contextMenuStrip_StepEdit", SelectStep(form, 1), 1);
                    // Step 1 received pitch 300, which step 0 had taken from step 2 at the earlier
                    // paste.
                    Assert.Equal(300, motion.Step[1].nRefAngle_Pitch);

                    Click(form, "button_StepDelete");
                    // Deleting removes the selected step from both the motion data and the list.
                    Assert.Equal(new[] { 2, 2 }, new[] { motion.nStepSize, Get<ListView>(form, "listViewMotionStream").Items.Count });
                }
                finally { form.Close(); }
            }, 40);
        }

        [Fact]
        public void StepRulesTimesByArrowKeysRepeatRangeOnDeleteEmptyMotionAndStepLimit()
        {
            UiThread.Run(() =>
            {
                MainForm form = NewFormOnMotion(7, 3);
                MotionData motion = form.m_ActEct[7];
                try
                {
                    // Right adds 1 to the move time and scales the stop time with it; Left keeps it
                    // at 1 or more.
                    ClickCheckBox(form, "checkStepSound");
                    Focus<NumericUpDown>(form, "motorSetStepSound").Value = 9;
                    Focus<TrackBar>(form, "trackBar_StTm").Value = 40;
                    // With the stop time at 40, Right takes the move time from 80 to 81 and scales
                    // the stop time by 81/80, giving 40.5.
                    Press(SelectStep(form, 2), Keys.Right);
                    Assert.Equal(new[] { 81, 40.5 }, new[] { motion.Step[2].fMoveTime, motion.Step[2].fStopTime });
                    Assert.Equal("81", Get<DomainUpDown>(form, "motorJogMtnTm").Text);
                    motion.Step[2].fMoveTime = 1;
                    Press(SelectStep(form, 2), Keys.Left);
                    Assert.Equal(1, motion.Step[2].fMoveTime);

                    // Showing other steps sets the edit controls but is no edit of the motion.
                    form.MotionDataChangedFlag = false;
                    SelectStep(form, 0);
                    SelectStep(form, 2);
                    Assert.Equal(new[] { 80.0, 0.0, 9.0 }, new[] { motion.Step[0].fMoveTime, motion.Step[0].fStopTime, motion.Step[2].nSound });
                    Assert.False(form.MotionDataChangedFlag);

                    // Deleting keeps the selection and the repeat range on remaining steps, and
                    // repeating stops below two steps.
                    motion.bRepeatEnable = true;
                    // The range covers only step 2, the last of three steps and the one selected.
                    motion.nRepeat_StartStep = motion.nRepeat_EndStep = 2;
                    Click(form, "button_StepDelete");
                    // After step 2 is deleted, the selection and both ends of the range move back
                    // to step 1, the last one left.
                    Assert.Equal(new[] { 1, 1, 1 }, new[] { form.frameSel, motion.nRepeat_StartStep, motion.nRepeat_EndStep });
                    Click(form, "button_StepDelete");
                    // Going from two steps to one turns repeating off.
                    Assert.False(motion.bRepeatEnable);
                    Click(form, "button_StepDelete");
                    Assert.Equal(0, motion.nStepSize);
                    // With no steps left, the move time slider cannot be used.
                    Assert.False(Get<TrackBar>(form, "trackBar_MtnTm").Enabled);

                    // On the empty list, copy and paste (with an empty clipboard) change nothing.
                    Clipboard.Clear();
                    ListView list = Get<ListView>(form, "listViewMotionStream");
                    Menu(form, "contextMenuStrip_StepEdit", list, 0);
                    Menu(form, "contextMenuStrip_StepEdit", list, 1);
                    Assert.Equal(0, motion.nStepSize);

                    for (int i = 0; i < 24; i++)
                        Click(form, "button_StepAdd");
                    // Adding on the empty motion stops at 24 steps with the last one selected, and
                    // the add button is then disabled.
                    Assert.Equal(new[] { 24, 23 }, new[] { motion.nStepSize, form.frameSel });
                    Assert.False(Get<Button>(form, "button_StepAdd").Enabled);
                }
                finally { form.Close(); }
            }, 40);
        }
    }
}
