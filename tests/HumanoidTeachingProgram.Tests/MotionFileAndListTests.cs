/*
 * UI tests that drive MainForm through its file menu, toolbar, motion-list grids, context menu and
 * key presses. They check the results both in the form's motion arrays and in the .mtn files it
 * writes. Each test runs its body through UiThread.Run, makes a form with UiThread.NewMainForm and
 * closes it in a finally block, deleting the temporary files it used. A modal window is answered
 * ahead of time: AnswerFileDialog registers a handler with UiThread.WhenModalOpens before the
 * click that opens the dialog. Saved files are read back with BinaryFormatter as MotionDataFile
 * and compared with what the clicks and grid edits set.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace HumanoidTeachingProgram.Tests
{
    public class MotionFileAndListTests
    {
        /// <summary>
        /// A new GUID in the name keeps each call's path distinct, so tests never share or reuse a
        /// file.
        /// </summary>
        static string NewPath() { return Path.Combine(Path.GetTempPath(), "mtn_" + Guid.NewGuid().ToString("N") + ".mtn"); }

        // Mono's file dialog is a form of its own: the path goes into its file name box and its
        // Save/Open button is pressed; next, if given, answers the window that opens after it.
        static void AnswerFileDialog(string path, Action<Form> next = null)
        {
            UiThread.WhenModalOpens(f =>
            {
                // next is registered before ChooseFile presses the button, because the window it
                // answers can open during that press.
                if (next != null) UiThread.WhenModalOpens(next);
                ChooseFile(f, path);
            });
        }

        // Puts path into the file dialog's file name box and presses its Save/Open button.
        internal static void ChooseFile(Form dialog, string path)
        {
            // The file name box is taken to be the first ComboBox with the editable DropDown
            // style; setting its Text stands for typing the path.
            dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        /// <summary>
        /// The cast throws if the file holds another type, so a passing read also proves the form
        /// wrote a MotionDataFile.
        /// </summary>
        static MotionDataFile Read(string path) { using (Stream s = File.OpenRead(path)) return (MotionDataFile)new BinaryFormatter().Deserialize(s); }

        // A key press as the control gets it from its window (for the form: its key preview).
        internal static void Press(Control c, Keys keys) { typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new KeyEventArgs(keys) }); }

        // Opens the context menu on owner, as a right click does, and clicks item (or just looks).
        internal static ToolStripItem Menu(MainForm form, string menu, Control owner, int item, bool click = true)
        {
            ContextMenuStrip strip = UiThread.Get<ContextMenuStrip>(form, menu);
            // Show raises the strip's Opening event and records owner as its source control, so
            // items are set up as on a right click (the paste item's Enabled is read later); Close
            // hides it again before the click.
            strip.Show(owner, new System.Drawing.Point(5, 5));
            strip.Close();
            if (click) strip.Items[item].PerformClick();
            return strip.Items[item];
        }

        internal static void Click(MainForm form, string name)
        {
            object item = UiThread.Get<object>(form, name);   // a button, menu item or toolbar button
            // Anything that is not a Button is cast to ToolStripItem, so a name of any other kind
            // of object throws here.
            if (item is Button) ((Button)item).PerformClick(); else ((ToolStripItem)item).PerformClick();
        }

        static void Edit(DataGridView grid, int row, int col, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[col];
            // BeginEdit(true) selects the cell's text, the new Text replaces it, and EndEdit
            // commits it through the grid's normal end-of-edit path, as if typed.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        [Fact]
        public void FileMenuAndToolbarSaveNewOpenSaveAsSaveAllAndExit()
        {
            string p1 = NewPath(), p2 = NewPath(), p3 = NewPath();
            UiThread.Run(() =>
            {
                MainForm form = UiThread.NewMainForm();
                try
                {
                    // Selecting row 3 of the User list makes the two StepAdd clicks act on motion
                    // 3, which the saved file then shows with 2 steps.
                    form.dataGridView_FMtn.CurrentCell = form.dataGridView_FMtn.Rows[3].Cells[0];
                    Click(form, "button_StepAdd");
                    Click(form, "button_StepAdd");
                    AnswerFileDialog(p1);
                    Click(form, "ToolStripMenuItem_FileSave");
                    Assert.Equal(2, Read(p1).Motion[3].nStepSize);

                    Click(form, "toolStripButton_FileNew");
                    // New empties the motions; Open of p1 brings motion 3's two steps and its name
                    // back.
                    Assert.Equal(0, form.m_ActEct[3].nStepSize);
                    AnswerFileDialog(p1);
                    Click(form, "toolStripButton_FileOpen");
                    Assert.Equal(2, form.m_ActEct[3].nStepSize);
                    Assert.Equal("new", form.dataGridView_FMtn.Rows[3].Cells[0].Value);

                    AnswerFileDialog(p2);
                    Click(form, "ToolStripMenuItem_FileSaveAs");
                    Assert.Equal(2, Read(p2).Motion[3].nStepSize);

                    // Save All writes the User list to its file unasked and asks only for the Library's.
                    Click(form, "button_StepAdd");
                    AnswerFileDialog(p3);
                    Click(form, "toolStripButton_FileSaveAll");
                    // The added step goes to the motion form.actSel names, which the test expects
                    // to hold exactly one step; it is read from p2 because Save All rewrites the
                    // User file without a dialog.
                    Assert.Equal(1, Read(p2).Motion[form.actSel].nStepSize);
                    // p3 answers the one dialog Save All shows, and gets the Library list's 100
                    // motions.
                    Assert.Equal(100, Read(p3).Motion.Length);

                    Click(form, "ToolStripMenuItem_Exit");
                    Assert.True(form.IsDisposed);
                }
                finally
                {
                    // Exit has already disposed the form on success; Close runs only if an
                    // assertion stopped the test earlier. File.Delete on a path that was never
                    // written does nothing.
                    if (!form.IsDisposed) form.Close();
                    foreach (string p in new[] { p1, p2, p3 }) File.Delete(p);
                }
            }, 40);
        }

        [Serializable]
        public class NotAMotion : System.Runtime.Serialization.IDeserializationCallback
        {
            /// <summary>
            /// Set only when a NotAMotion is deserialized, so it tells whether the form's Open went
            /// as far as making one.
            /// </summary>
            public static bool Made;
            public void OnDeserialization(object sender) { Made = true; }
        }

        [Fact]
        public void LibraryFilesHoldMotions100To199AndCancelledOrBadFilesChangeNothing()
        {
            string lib = NewPath(), bad = NewPath(), other = NewPath();
            // Plain text, so any attempt to deserialize this file fails.
            File.WriteAllText(bad, "not a motion file");
            UiThread.Run(() =>
            {
                MainForm form = UiThread.NewMainForm();
                try
                {
                    // The first StepAdd acts on the User list's selected motion, motion 0; row 99
                    // of the Library tab is motion 199.
                    Click(form, "button_StepAdd");
                    UiThread.Get<TabControl>(form, "tabControl_MotionList").SelectedIndex = 1;
                    form.dataGridView_FMLtn.CurrentCell = form.dataGridView_FMLtn.Rows[99].Cells[0];
                    Click(form, "button_StepAdd");
                    AnswerFileDialog(lib);
                    Click(form, "toolStripButton_FileSave");
                    MotionDataFile file = Read(lib);
                    // With the Library tab showing, Save writes that list: index 0 is motion 100
                    // (no steps) and index 99 is motion 199 (one step).
                    Assert.Equal(new[] { 0, 1 }, new[] { file.Motion[0].nStepSize, file.Motion[99].nStepSize });
                    Assert.Equal("new", file.MotionName[99]);

                    Click(form, "ToolStripMenuItem_FileNew");
                    // New on the Library tab clears motion 199 but leaves motion 0's step.
                    Assert.Equal(new[] { 1, 0 }, new[] { form.m_ActEct[0].nStepSize, form.m_ActEct[199].nStepSize });
                    string message = null;
                    // The handler keeps the failure window's caption and closes it so the click
                    // can return.
                    AnswerFileDialog(bad, f => { message = f.Text; f.Close(); });
                    Click(form, "ToolStripMenuItem_FileOpen");
                    Assert.Equal("파일 열기 실패", message);
                    // The failed open leaves the Library list as New left it.
                    Assert.Equal(0, form.m_ActEct[199].nStepSize);

                    // A file that holds another type is refused before any object of it is made.
                    using (Stream s = File.Create(other)) new BinaryFormatter().Serialize(s, new NotAMotion());
                    message = null;
                    AnswerFileDialog(other, f => { message = f.Text; f.Close(); });
                    Click(form, "ToolStripMenuItem_FileOpen");
                    Assert.Equal("파일 열기 실패", message);
                    Assert.False(NotAMotion.Made);

                    // The file that failed to open is not the one Save writes: it asks, and is cancelled.
                    UiThread.WhenModalOpens(f => ((Button)f.CancelButton).PerformClick());
                    Click(form, "toolStripButton_FileSave");
                    Assert.Equal("not a motion file", File.ReadAllText(bad));
                    Assert.Null(form.m_strMotionDataFile[1]);

                    // A save that fails says so.
                    message = null;
                    // The folder is named by a fresh GUID and never created, so writing lib.mtn
                    // there fails.
                    AnswerFileDialog(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "lib.mtn"), f => { message = f.Text; f.Close(); });
                    Click(form, "ToolStripMenuItem_FileSaveAs");
                    Assert.Equal("파일 저장 실패", message);
                }
                finally
                {
                    form.Close();
                    File.Delete(lib);
                    File.Delete(bad);
                    File.Delete(other);
                }
            }, 40);
        }

        [Fact]
        public void MotionListEditsNameAndNextMotionSwitchesTabsSelectsAllAndCopiesMotions()
        {
            UiThread.Run(() =>
            {
                MainForm form = UiThread.NewMainForm();
                DataGridView grid = form.dataGridView_FMtn;
                try
                {
                    grid.CurrentCell = grid.Rows[2].Cells[0];
                    Click(form, "button_StepAdd");
                    // Column 0 is the motion name and column 1 the next motion; the value typed as
                    // "7" is stored as the number 7.
                    Edit(grid, 2, 0, "Walk");
                    Edit(grid, 2, 1, "7");
                    Assert.Equal(new object[] { "Walk", 7 }, new object[] { form.m_File[0].MotionName[2], form.m_ActEct[2].nNextMotion });

                    TabControl tab = UiThread.Get<TabControl>(form, "tabControl_MotionList");
                    tab.SelectedIndex = 1;
                    // Switching to the Library tab selects its first motion (100); switching back
                    // restores the User list's row 2.
                    Assert.Equal(100, form.actSel);
                    tab.SelectedIndex = 0;
                    Assert.Equal(2, form.actSel);
                    Click(form, "buttonPushAll");
                    Assert.Equal(100, grid.SelectedRows.Count);

                    // Copied by the menu and pasted by Ctrl+V, then copied by Ctrl+C and pasted by the menu.
                    grid.Focus();
                    grid.CurrentCell = grid.Rows[2].Cells[0];
                    // Item 0 of the menu copies and item 1 pastes; a paste brings over the steps,
                    // the next motion and the name.
                    Menu(form, "contextMenuStrip_MotionList", grid, 0);
                    grid.CurrentCell = grid.Rows[5].Cells[0];
                    Press(form, Keys.Control | Keys.V);
                    Assert.Equal(new object[] { 1, 7, "Walk" }, new object[] { form.m_ActEct[5].nStepSize, form.m_ActEct[5].nNextMotion, grid.Rows[5].Cells[0].Value });
                    Edit(grid, 5, 0, "Run");
                    Press(form, Keys.Control | Keys.C);
                    grid.CurrentCell = grid.Rows[6].Cells[0];
                    Menu(form, "contextMenuStrip_MotionList", grid, 1);
                    Assert.Equal(new object[] { 1, "Run" }, new object[] { form.m_ActEct[6].nStepSize, form.m_File[0].MotionName[6] });
                }
                finally { form.Close(); }
            }, 40);
        }

        [Fact]
        public void GridEditRulesAndPastesAcrossListsOrFromAnEmptyClipboard()
        {
            UiThread.Run(() =>
            {
                MainForm form = UiThread.NewMainForm();
                DataGridView grid = form.dataGridView_FMtn;
                try
                {
                    grid.Focus();
                    grid.CurrentCell = grid.Rows[98].Cells[0];
                    Click(form, "button_StepAdd");
                    Edit(grid, 98, 1, "250");
                    // A next motion above 200 is shown as 200, and -3 is stored as 0.
                    Assert.Equal("200", grid.Rows[98].Cells[1].Value);
                    Edit(grid, 98, 1, "-3");
                    Assert.Equal(0, form.m_ActEct[98].nNextMotion);
                    Edit(grid, 98, 1, "x");
                    // Text that is not a number shows "-" and stores 0xFF.
                    Assert.Equal(new object[] { "-", 0xFF }, new object[] { grid.Rows[98].Cells[1].Value, form.m_ActEct[98].nNextMotion });
                    Edit(grid, 98, 0, "");
                    // Clearing the name of a motion that has steps gives it the name "new"; naming
                    // motion 97, which has no steps, leaves its cell blank.
                    Assert.Equal("new", form.m_File[0].MotionName[98]);
                    Edit(grid, 97, 0, "Named");
                    Assert.Equal("", grid.Rows[97].Cells[0].Value);

                    Clipboard.Clear();
                    // With an empty clipboard the paste item is disabled when the menu opens, and
                    // Ctrl+V leaves motion 97 unchanged.
                    Assert.False(Menu(form, "contextMenuStrip_MotionList", grid, 1, false).Enabled);
                    Press(form, Keys.Control | Keys.V);
                    Assert.Equal(0, form.m_ActEct[97].nStepSize);

                    // Motions 97 and 98 pasted at 99 run on into the Library list at 100.
                    grid.Rows[97].Selected = grid.Rows[98].Selected = true;
                    Press(form, Keys.Control | Keys.C);
                    grid.CurrentCell = grid.Rows[99].Cells[0];
                    Press(form, Keys.Control | Keys.V);
                    // Motion 97 (no steps) lands on 99 and motion 98 (one step) on 100, the first
                    // row of the Library grid.
                    Assert.Equal(new[] { 0, 1 }, new[] { form.m_ActEct[99].nStepSize, form.m_ActEct[100].nStepSize });
                    Assert.Equal("new", form.dataGridView_FMLtn.Rows[0].Cells[0].Value);
                }
                finally { form.Close(); }
            }, 40);
        }
    }
}
