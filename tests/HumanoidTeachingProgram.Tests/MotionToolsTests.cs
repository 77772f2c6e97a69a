/*
 * Tests the main window's whole-motion tools (faster, slower, mirror), its property, trim, LED and
 * piezo dialogs, and the help menu. Each test runs on a form built by PoseEditTests.WithForm with
 * the given number of steps. Plain buttons are clicked directly. A modal dialog is worked by a
 * handler registered through UiThread.WhenModalOpens before the click that opens it. The
 * assertions then read the selected motion in m_ActEct and the motion list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HumanoidTeachingProgram.Tests
{
    public class MotionToolsTests
    {
        /// <summary>
        /// Looks up a control or member of owner by its field name through UiThread.Get, so the
        /// tests can reach each form's controls.
        /// </summary>
        static T C<T>(object owner, string name) { return UiThread.Get<T>(owner, name); }

        // Opens a dialog with the main window's button; act answers it.
        static void Dialog(MainForm form, string button, Action<Form> act)
        {
            // A disabled button would open nothing and the handler would never run, so the failure
            // names the button here instead.
            Assert.True(C<Button>(form, button).Enabled, button);
            // The handler is registered before the click because a dialog shown modally keeps
            // PerformClick from returning until the dialog closes.
            UiThread.WhenModalOpens(act);
            C<Button>(form, button).PerformClick();
            Pointer.Refocus(form);
        }

        /// <summary>
        /// Flattens the first two steps into move, stop, move, stop, rounded to six places so the
        /// scaled doubles compare exactly with the literals.
        /// </summary>
        static double[] Times(MotionData m) { return m.Step.Take(2).SelectMany(s => new[] { s.fMoveTime, s.fStopTime }).Select(t => Math.Round(t, 6)).ToArray(); }

        [Fact]
        public void WholeMotionGetsFasterSlowerMirroredAndItsProperties()
        {
            PoseEditTests.WithForm(2, form =>
            {
                MotionData motion = form.m_ActEct[form.actSel];
                motion.Step[0].fMoveTime = 80;
                motion.Step[1].fMoveTime = 120;
                motion.Step[0].fStopTime = motion.Step[1].fStopTime = 50;
                C<Button>(form, "button_MotionChangeFaster").PerformClick();   // less by time / mean time
                // Every expected value is the starting value times 0.99: 80 becomes 79.2, 120
                // becomes 118.8 and 50 becomes 49.5.
                Assert.Equal(new[] { 79.2, 49.5, 118.8, 49.5 }, Times(motion));  // stop time keeps its share
                C<Button>(form, "button_MotionChangeSlower").PerformClick();
                // Slower brings all four times back to exactly 80, 50, 120 and 50 after rounding.
                Assert.Equal(new[] { 80.0, 50, 120, 50 }, Times(motion));

                motion.Step[0].nAxPosition[1] = 10;
                motion.Step[1].nAxPosition[13] = -4;
                // Per the assertion below, mirroring moves step 0's axis 1 value to axis 7 and
                // step 1's axis 13 value to axis 18, sign kept, and the source axis then reads 0.
                C<Button>(form, "button_MotionChangeMirror").PerformClick();
                Assert.Equal(new[] { 0, 10, 0, -4 }, new[] { motion.Step[0].nAxPosition[1], motion.Step[0].nAxPosition[7], motion.Step[1].nAxPosition[13], motion.Step[1].nAxPosition[18] });

                Dialog(form, "button_MotionProperty", f =>
                {
                    // Stiffness and balance control reach the motion by the time the dialog is
                    // closed with button_Close.
                    C<NumericUpDown>(f, "motorSetMotionStiffness").Value = 20;
                    Pointer.Click(C<CheckBox>(f, "checkMotionBalanceControl"));
                    C<Button>(f, "button_Close").PerformClick();
                });
                Assert.True(motion.nStiffness == 20 && motion.bBalanceControl);
            });
        }

        [Fact]
        public void RepeatSpanNeedsTwoStepsAndStaysWithinStepOneToTheLast()
        {
            PoseEditTests.WithForm(1, form =>
            {
                MotionData motion = form.m_ActEct[form.actSel];
                string refusal = null;
                Dialog(form, "button_MotionProperty", f =>
                {
                    Timer answer = new Timer { Interval = 50 };   // the message box over the dialog
                    answer.Tick += (s, e) =>
                    {
                        // The message box is the modal form that is not the dialog. Its title is
                        // kept as proof that it appeared, and the timer stops so only one box is
                        // handled.
                        Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Modal && o != f);
                        if (box != null) { answer.Stop(); refusal = box.Text; box.Close(); }
                    };
                    answer.Start();
                    // With only one step, enabling repeat is refused, and the box appears during
                    // this click.
                    Pointer.Click(C<CheckBox>(f, "checkMotionRepeat_Enable"));
                    f.Close();
                });
                Assert.True(refusal != null && !motion.bRepeatEnable);

                // Three more steps make four, indexed 0 to 3.
                for (int i = 0; i < 3; i++)
                    C<Button>(form, "button_StepAdd").PerformClick();
                decimal[] clamped = null;
                Dialog(form, "button_MotionProperty", f =>
                {
                    Pointer.Click(C<CheckBox>(f, "checkMotionRepeat_Enable"));
                    NumericUpDown start = C<NumericUpDown>(f, "motorSetRepeatStartStep"), end = C<NumericUpDown>(f, "motorSetRepeatEndStep");
                    // End is set before start, so start is capped by the end; each out-of-range
                    // value is pulled back to 3, as the assertion shows.
                    end.Value = 9;     // past the last step, 3
                    start.Value = 5;   // past the end
                    end.Value = 1;     // before the start
                    clamped = new[] { start.Value, end.Value };
                    start.Value = 1;
                    end.Value = 2;
                    // Index 75 is stored as a rate of 175, as asserted below.
                    C<DomainUpDown>(f, "motorJogRepeatAccelRate").SelectedIndex = 75;   // "1.75 x"
                    f.Close();
                });
                Assert.Equal(new[] { 3m, 3m }, clamped);
                Assert.True(motion.bRepeatEnable);
                Assert.Equal(new[] { 1, 2, 175 }, new[] { motion.nRepeat_StartStep, motion.nRepeat_EndStep, motion.nRepeat_AccelRate });
                // Column 1 marks steps 1 and 2, inside the repeat span, with ○ and steps 0 and 3,
                // outside it, with Ⅹ.
                Assert.Equal(new[] { "Ⅹ", "○", "○", "Ⅹ" }, C<ListView>(form, "listViewMotionStream").Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text));
            });
        }

        [Fact]
        public void TrimScalesThenOffsetsEveryStepWithinRangeOnApplyAndCloseDiscards()
        {
            PoseEditTests.WithForm(2, form =>
            {
                MotionData motion = form.m_ActEct[form.actSel];
                motion.Step[0].nAxPosition[12] = 205;
                motion.Step[1].nAxPosition[12] = 500;
                motion.Step[0].nAxPosition[3] = 100;
                Dialog(form, "button_MotionTrim", f =>
                {
                    // Only the selected row, axis 12, receives the scale and offset trims.
                    C<DataGridView>(f, "dataGridView_ActuatorSelect").Rows[12].Selected = true;
                    for (int i = 0; i < 10; i++)
                        C<Button>(f, "button_ActuatorScaleTrim_Increase").PerformClick();   // 1.10
                    C<Button>(f, "button_ActuatorOffsetTrim_Increase").PerformClick();
                    C<Button>(f, "button_ActuatorOffsetTrim_Increase").PerformClick();
                    C<Button>(f, "button_LegHeightTrim_Decrease").PerformClick();   // hips, ankles +1, knees -2
                    C<Button>(f, "button_Apply").PerformClick();
                });
                // Step 1 works out to 500 * 1.1 + 2 = 552, above the range, and is held at 511.
                Assert.Equal(new[] { 227, 511 }, motion.Step.Take(2).Select(s => s.nAxPosition[12]));   // 205 * 1.1 + 2; 552
                // On axes 2 to 10 of step 0, the leg trim raises 2, 4, 8 and 10 by 1 and lowers 3
                // and 9 by 2, so axis 3 goes from 100 to 98.
                Assert.Equal(new[] { 1, 98, 1, 0, 0, 0, 1, -2, 1 }, motion.Step[0].nAxPosition.Skip(2).Take(9));
                Assert.Equal(-2, motion.Step[1].nAxPosition[3]);
                // The list shows axes from sub-item 6 on, so axis 12 is sub-item 18 and shows the
                // applied value.
                Assert.Equal("227", C<ListView>(form, "listViewMotionStream").Items[0].SubItems[6 + 12].Text);

                // A second leg trim closed without Apply leaves the motion as the first trim left
                // it.
                Dialog(form, "button_MotionTrim", f =>
                {
                    C<Button>(f, "button_LegHeightTrim_Decrease").PerformClick();
                    C<Button>(f, "button_Close").PerformClick();
                });
                Assert.Equal(98, motion.Step[0].nAxPosition[3]);
            });
        }

        [Fact]
        public void LedAndPiezoDialogsSetTheStepsColourAndNote()
        {
            PoseEditTests.WithForm(1, form =>
            {
                MotionData.MotionStep step = form.m_ActEct[form.actSel].Step[0];
                NumericUpDown led = C<NumericUpDown>(form, "motorSetStepLED"), piezo = C<NumericUpDown>(form, "motorSetStepPiezo");
                // Checking the step's LED box enables the button that opens the colour dialog,
                // which Dialog asserts.
                Pointer.Click(C<CheckBox>(form, "checkStepLED"));
                Dialog(form, "buttonPushStepLED", f =>
                {
                    PictureBox palette = C<PictureBox>(f, "pictureBox_ClrPlt");   // 14 x 4 colours
                    // 11/28 of the width and 5/8 of the height put the click at the centre of that
                    // cell; the chosen index is 37.
                    Pointer.Click(palette, palette.Width * 11 / 28, palette.Height * 5 / 8);   // column 5, row 2
                    C<Button>(f, "button_Select").PerformClick();
                });
                Assert.Equal(new[] { 37m, 37m }, new[] { step.nLED, led.Value });
                // The LED box takes the palette colour of the chosen index.
                Assert.Equal(form.ClrPlt[37], led.BackColor);

                Pointer.Click(C<CheckBox>(form, "checkStepPiezo"));
                Dialog(form, "buttonPushStepPiezo", f =>
                {
                    PictureBox keys = C<PictureBox>(f, "pictureBox_PianoKeyboard");   // 35 white keys from C2
                    // The click lands 8.5 key widths in, the middle of white key 8, near the
                    // bottom edge; D3 is 14 semitones above C2.
                    Pointer.Click(keys, keys.Width * 17 / 70, keys.Height - 10);        // white key 8, D3
                    C<Button>(f, "button_Select").PerformClick();
                });
                Assert.Equal(new[] { 14m, 14m }, new[] { step.nPiezo, piezo.Value });

                // Both dialogs open on the step's own value, so choosing nothing keeps it.
                Dialog(form, "buttonPushStepPiezo", f => C<Button>(f, "button_Select").PerformClick());
                Dialog(form, "buttonPushStepLED", f => C<Button>(f, "button_Select").PerformClick());
                Assert.Equal(new[] { 14, 37 }, new[] { step.nPiezo, step.nLED });
            });
        }

        [Fact]
        public void HelpMenuShowsQuickStartAndProgramInfo()
        {
            PoseEditTests.WithForm(0, form =>
            {
                // Both items open modeless windows, so the clicks return at once and the forms are
                // found in Application.OpenForms.
                C<ToolStripMenuItem>(form, "quickStartToolStripMenuItem").PerformClick();
                C<ToolStripMenuItem>(form, "infoToolStripMenuItem").PerformClick();
                Form quick = Application.OpenForms.OfType<Form_QuickStart>().Single();
                Form info = Application.OpenForms.OfType<AboutBox_ProgramInfo>().Single();
                Assert.True(quick.Visible && info.Visible);
                Assert.Contains("Add steps", quick.Controls[0].Text);
                // The about box's first control starts with the window title followed by a
                // newline.
                Assert.StartsWith(info.Text + "\n", info.Controls[0].Text);
                // Nothing else closes these modeless windows, so the test closes them itself.
                quick.Close();
                info.Close();
            });
        }
    }
}
