/*
 * Saves the two motion lists to files, edits those lists in two grids, and edits reference angles,
 * image, sound, LED and piezo values per step. A timer sends feedback requests to the robot and
 * resends commands that have not been acknowledged. Motions can also be copied and pasted through
 * the clipboard, and the IR remote dialog is opened from here. All of it works on shared form
 * state: m_ActEct holds the motions, m_File[0] and m_File[1] hold the names and next-motion values
 * of the upper and lower grid, and actSel and frameSel pick the motion and step that editors write
 * to. The selected tab decides which list a save, copy or grid refresh works on, so handlers that
 * act on both lists switch the tab first. Modal dialogs are wrapped in StopRCSR and StartRCSR, so
 * the timer stops polling robot status while they are open.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Security;
using System.Security.Permissions;
using System.Resources;
using HumanoidTeachingProgram.Properties;
using System.Runtime.InteropServices;                                       // windows 확장함수 호출 라이브러리
using System.Collections.Generic;                                           // List<string>


namespace HumanoidTeachingProgram
{
    /// <summary>
    /// CysaZo Editor Main Form.
    /// </summary>
    public partial class MainForm : Form
    {
        #region [// Strip Menu : File : Save, Save As, Save All, Exit . ]

        /// <summary>
        /// Saves the selected tab's list to the path stored for it in m_strMotionDataFile, asking
        /// for a path first when no file exists there yet. If the dialog is cancelled the stored
        /// path stays as it was: a null path skips the save, while a non-null path is still written
        /// to.
        /// </summary>
        private void ToolStripMenuItem_FileSave_Click(object sender, EventArgs e)
        {
            //////////////////////////////////////////////////////////////////////////
            // 1. 저장할 파일이 없으면                                                    ->  FileDialog.
            //////////////////////////////////////////////////////////////////////////
            if (File.Exists(m_strMotionDataFile[tabControl_MotionList.SelectedIndex]) == false)
            {
                saveFileDialogMotionStreamFile.FileName = "New Motion";

                if (saveFileDialogMotionStreamFile.ShowDialog() == DialogResult.OK)
                {
                    m_strMotionDataFile[tabControl_MotionList.SelectedIndex] = saveFileDialogMotionStreamFile.FileName;
                }
            }

            //////////////////////////////////////////////////////////////////////////
            // 2. 이전에 읽거나 Save했던 저장 파일이 있으면.  -> 이전 Path 확인.
            //////////////////////////////////////////////////////////////////////////
            if (m_strMotionDataFile[tabControl_MotionList.SelectedIndex] != null)
            {
                // The save runs only when the current AppDomain's permission set contains write
                // access to this path; when it does not, the method returns without any message.
                PermissionSet permissionSet = new PermissionSet(PermissionState.None);

                permissionSet.AddPermission(new FileIOPermission(FileIOPermissionAccess.Write, m_strMotionDataFile[tabControl_MotionList.SelectedIndex]));

                if (permissionSet.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet))
                {
                    //////////////////////////////////////////////////////////////////////////
                    // * 이전 Path에 저장.
                    //////////////////////////////////////////////////////////////////////////
                    if (tabControl_MotionList.SelectedIndex == 1)
                    {
                        // Tab 1 is the lower list and takes its motions from nIronLibActBase; any
                        // other tab index saves the upper list from nIronUserActBase. Both write
                        // nIronMotionFileMax motions.
                        SaveMotionStreamFile(m_strMotionDataFile[1], Constants.nIronLibActBase, Constants.nIronMotionFileMax);
                    }
                    else
                    {
                        SaveMotionStreamFile(m_strMotionDataFile[0], Constants.nIronUserActBase, Constants.nIronMotionFileMax);
                    }
                }
            }
        }

        /// <summary>
        /// Asks for a path on every call, prefilling the dialog with the current file's name
        /// without extension when one is stored. On OK the chosen path replaces the stored one for
        /// the selected tab before saving, so a later Save writes there without asking. No
        /// write-permission check is made here.
        /// </summary>
        private void ToolStripMenuItem_FileSaveAs_Click(object sender, EventArgs e)
        {
            if (m_strMotionDataFile[tabControl_MotionList.SelectedIndex] != null)
            {
                // 초기값으로 현재 파일이름 추가.
                saveFileDialogMotionStreamFile.FileName = Path.GetFileNameWithoutExtension(m_strMotionDataFile[tabControl_MotionList.SelectedIndex]);
            }

            if (saveFileDialogMotionStreamFile.ShowDialog() == DialogResult.OK)
            {
                //////////////////////////////////////////////////////////////////////////
                // * 다른 이름(Path)으로 File 저장.
                //////////////////////////////////////////////////////////////////////////
                m_strMotionDataFile[tabControl_MotionList.SelectedIndex] = saveFileDialogMotionStreamFile.FileName;

                if (tabControl_MotionList.SelectedIndex == 1)
                {
                    SaveMotionStreamFile(m_strMotionDataFile[1], Constants.nIronLibActBase, Constants.nIronMotionFileMax);
                }
                else
                {
                    SaveMotionStreamFile(m_strMotionDataFile[0], Constants.nIronUserActBase, Constants.nIronMotionFileMax);
                }
            }
        }

        /// <summary>
        /// Saves both lists in turn by switching the tab, because Save works on the selected tab
        /// and SaveMotionStreamFile takes the motion names from that tab's m_File. Setting
        /// SelectedIndex to a different value raises the TabControl's SelectedIndexChanged event,
        /// so its handlers run before each save. Either save may open a path dialog if its list has
        /// no existing file.
        /// </summary>
        private void ToolStripMenuItem_FileSaveAll_Click(object sender, EventArgs e)
        {
            int activeDataGridViewIndex;
            activeDataGridViewIndex = tabControl_MotionList.SelectedIndex;
            // 상부 동작리스트( 0~99) 열린파일이름 저장
            tabControl_MotionList.SelectedIndex = 0;
            ToolStripMenuItem_FileSave_Click(sender, e);
            // 하부 동작리스트(100~199) 열린파일이름 저장
            tabControl_MotionList.SelectedIndex = 1;
            ToolStripMenuItem_FileSave_Click(sender, e);
            // 원래 선택했던 동작리스트 번호 restore
            tabControl_MotionList.SelectedIndex = activeDataGridViewIndex;
        }


        #region [// File I/O 함수 ]
        /// <summary>
        /// Meant to write all 200 m_ActEct motions in one file, with the motion names taken from the
        /// m_File of the selected tab; the file holds only 100 motions, so the copy fails and the
        /// save error is shown.
        /// </summary>
        private bool SaveMotionStreamFile(string FileName)
        {
            System.Windows.Forms.Application.UseWaitCursor = true;

            try
            {
                // Sized by nIronActMax and fed from every m_ActEct entry with no base offset,
                // unlike the overload below, which saves one list.
                int[] MotionStepSizeArray = new int[Constants.nIronActMax];

                int iter;
                for (iter = 0; iter < MotionStepSizeArray.Length; iter++)
                    MotionStepSizeArray[iter] = m_ActEct[iter].nStepSize;

                MotionDataFile SaveFile = new MotionDataFile(MotionStepSizeArray);
                m_File[tabControl_MotionList.SelectedIndex].MotionNameCopyTo(SaveFile.MotionName);

                for (iter = 0; iter < m_ActEct.Length; iter++)
                    m_ActEct[iter].MotionCopyTo(SaveFile.Motion[iter]);
                using (System.IO.Stream stream = new System.IO.FileStream(FileName, System.IO.FileMode.Create))
                {
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    bf.Serialize(stream, SaveFile);
                }
            }
            catch (Exception ex)
            {
                // Exception 처리.
                System.Windows.Forms.Application.UseWaitCursor = false;
                MessageBox.Show(ex.Message, "파일 저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            System.Windows.Forms.Application.UseWaitCursor = false;
            return true;
        }

        /// <summary>
        /// Saves nMotionCount motions starting at m_ActEct[nMotionBase]; the file's motion k comes
        /// from m_ActEct[k + nMotionBase], so base + count must not exceed the m_ActEct length.
        /// Returns false on any exception, after the wait cursor is cleared and the error is shown.
        /// </summary>
        private bool SaveMotionStreamFile(string FileName, int nMotionBase, int nMotionCount)
        {
            // The application-wide wait cursor is cleared on both return paths: in the catch
            // before the message box, and after a successful write.
            System.Windows.Forms.Application.UseWaitCursor = true;

            try
            {
                // Step sizes are gathered first because the MotionDataFile constructor takes them,
                // before any step is copied. With nMotionBase 100 and nMotionCount 100, file slot
                // 0 holds m_ActEct[100] and slot 99 holds m_ActEct[199].
                int[] MotionStepSizeArray = new int[nMotionCount];

                int iter;
                for (iter = 0; iter < MotionStepSizeArray.Length; iter++)
                    MotionStepSizeArray[iter] = m_ActEct[iter + nMotionBase].nStepSize;

                MotionDataFile SaveFile = new MotionDataFile(MotionStepSizeArray);
                // The names come from the m_File of the selected tab, so the tab must already
                // match nMotionBase when this runs; FileSaveAll switches the tab before each save
                // for this reason.
                m_File[tabControl_MotionList.SelectedIndex].MotionNameCopyTo(SaveFile.MotionName, nMotionCount);

                for (iter = 0; iter < nMotionCount; iter++)
                    m_ActEct[iter + nMotionBase].MotionCopyTo(SaveFile.Motion[iter]);
                // FileMode.Create truncates an existing file, so a failed Serialize can leave a
                // partial file behind.
                using (System.IO.Stream stream = new System.IO.FileStream(FileName, System.IO.FileMode.Create))
                {
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    // BinaryFormatter writes the whole MotionDataFile object graph, so reading the
                    // file back needs the same serializable types.
                    bf.Serialize(stream, SaveFile);
                }
            }
            catch (Exception ex)
            {
                // Exception 처리.
                System.Windows.Forms.Application.UseWaitCursor = false;
                MessageBox.Show(ex.Message, "파일 저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            System.Windows.Forms.Application.UseWaitCursor = false;
            return true;
        }

        #endregion

        // Exit Button.
        private void ToolStripMenuItem_Exit_Click(object sender, EventArgs e)
        {
            Close(); // Close MainForm.
        }
        #endregion

        #region [// DataGridView Event Handlers    ]

        /// <summary>
        /// Makes the picked upper-grid row the motion being edited. actSel becomes the row index
        /// itself, so upper row r edits m_ActEct[r], and the step selection returns to 0. A pending
        /// change is reported first, naming actSel before it is replaced.
        /// </summary>
        private void dataGridView_FMtn_SelectionChanged(object sender, EventArgs e)
        {
            
            // The upper grid covers motions 0..99 directly; the 200 bound only filters out invalid
            // row indexes. Mono clears the grids' selection while the window is disposed, which
            // is no change of motion.
            if (Disposing || dataGridView_FMtn.CurrentCell == null || dataGridView_FMtn.CurrentCell.RowIndex < 0 || Constants.nIronActMax <= dataGridView_FMtn.CurrentCell.RowIndex)
                return;

            if (MotionDataChangedFlag == true)
            {
                MessageBox.Show(" Please note changed motion #" + actSel + " data can be saved into the robot \n when you download concerned motion or click “motion test” button. ", 
                "Attention! – Changing motion data!", MessageBoxButtons.OK);
                MotionDataChangedFlag = false;
            }
            actSel = dataGridView_FMtn.CurrentCell.RowIndex;
            frameSel = 0;

            // The list view and the current-step display are refreshed for the new motion before
            // step 0 is selected in it.
            UpdateMotionData_ListView(true);
            UpdatePresentStep(true);

            Select_CurrentStep(frameSel, true);

            // Cleared again after the refresh, so the newly selected motion starts with no pending
            // change, whatever the refresh calls set.
            MotionDataChangedFlag = false;
        }

        /// <summary>
        /// Lower-grid counterpart of the handler above: row r maps to motion r + nIronLibActBase,
        /// so with a base of 100, row 0 selects m_ActEct[100]. The rest follows the upper grid's
        /// handler.
        /// </summary>
        private void dataGridView_FMLtn_SelectionChanged(object sender, EventArgs e)
        {
            if (Disposing || dataGridView_FMLtn.CurrentCell == null || dataGridView_FMLtn.CurrentCell.RowIndex < 0 || Constants.nIronActMax <= dataGridView_FMLtn.CurrentCell.RowIndex)
                return;

            if (MotionDataChangedFlag == true)
            {

                MessageBox.Show("Not download the Motion #" + actSel + " data to the CYSAZO!", "Changing the motion data");
                MotionDataChangedFlag = false;
            }
            actSel = dataGridView_FMLtn.CurrentCell.RowIndex + Constants.nIronLibActBase;
            frameSel = 0;

            UpdateMotionData_ListView(true);
            UpdatePresentStep(true);

            Select_CurrentStep(frameSel, true);

            MotionDataChangedFlag = false;
        }

        /// <summary>
        /// Writes an edited upper-grid cell back to the data. Column 0 is the motion name in
        /// m_File[0]; column 1 is the next motion to play, stored in both m_File[0] and m_ActEct.
        /// Rows outside 0 to nIronActMax - 1 are ignored.
        /// </summary>
        private void dataGridView_FMtn_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int RowIndex = e.RowIndex;

            if (RowIndex < 0 || Constants.nIronActMax <= RowIndex)
                return;

            // A name is kept only for a motion that has steps. An emptied name on such a motion
            // becomes the localized MOTION_NAME_NEW text; for a motion with no steps the name is
            // forced to empty, whatever was typed.
            if (e.ColumnIndex == 0)
            {
                if (dataGridView_FMtn.Rows[RowIndex].Cells[0].Value == null || (string)dataGridView_FMtn.Rows[RowIndex].Cells[0].Value == "")
                    if (m_ActEct[RowIndex].nStepSize > 0)
                        dataGridView_FMtn.Rows[RowIndex].Cells[0].Value = m_File[0].MotionName[RowIndex] = resManager.GetString("MOTION_NAME_NEW", cultureInfo);
                    else
                        dataGridView_FMtn.Rows[RowIndex].Cells[0].Value = m_File[0].MotionName[RowIndex] = "";
                else
                    if (m_ActEct[RowIndex].nStepSize > 0)
                        m_File[0].MotionName[RowIndex] = dataGridView_FMtn.Rows[RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    else
                        dataGridView_FMtn.Rows[RowIndex].Cells[0].Value = m_File[0].MotionName[RowIndex] = "";
            }
            if (e.ColumnIndex == 1)
            {
                int Val;
                // Typed numbers are clamped to 0..200, so "250" is stored as 200 and "-3" as 0.
                // Text that is not an integer stores Constants.Motion.Stop and shows "-" in the
                // cell.
                if (int.TryParse(dataGridView_FMtn.Rows[RowIndex].Cells[e.ColumnIndex].Value.ToString(), out Val))
                {
                    m_File[0].Motion[RowIndex].nNextMotion = Val < 0 ? 0 : Val > 200 ? 200 : Val;
                    dataGridView_FMtn.Rows[RowIndex].Cells[e.ColumnIndex].Value = m_File[0].Motion[RowIndex].nNextMotion.ToString();
                }
                else
                {
                    m_File[0].Motion[RowIndex].nNextMotion = (int)Constants.Motion.Stop;
                    dataGridView_FMtn.Rows[RowIndex].Cells[e.ColumnIndex].Value = "-";
                }
                // m_ActEct receives the value the list entry ended with, so the motion data and
                // the list entry agree.
                m_ActEct[RowIndex].nNextMotion = m_File[0].Motion[RowIndex].nNextMotion;
            }
        }

        /// <summary>
        /// Same rules as the upper grid. Names and next-motion values are kept in m_File[1] at the
        /// row index, and the motion data at row + nIronLibActBase.
        /// </summary>
        private void dataGridView_FMLtn_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int RowIndex = e.RowIndex;

            if (RowIndex < 0 || Constants.nIronActMax <= RowIndex)
                return;

            if (e.ColumnIndex == 0)
            {
                if (dataGridView_FMLtn.Rows[RowIndex].Cells[0].Value == null || (string)dataGridView_FMLtn.Rows[RowIndex].Cells[0].Value == "")
                    if (m_ActEct[RowIndex+Constants.nIronLibActBase].nStepSize > 0)
                        dataGridView_FMLtn.Rows[RowIndex].Cells[0].Value = m_File[1].MotionName[RowIndex] = resManager.GetString("MOTION_NAME_NEW", cultureInfo);
                    else
                        dataGridView_FMLtn.Rows[RowIndex].Cells[0].Value = m_File[1].MotionName[RowIndex] = "";
                else
                    if (m_ActEct[RowIndex+Constants.nIronLibActBase].nStepSize > 0)
                        m_File[1].MotionName[RowIndex] = dataGridView_FMLtn.Rows[RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    else
                        dataGridView_FMLtn.Rows[RowIndex].Cells[0].Value = m_File[1].MotionName[RowIndex] = "";
            }
            if (e.ColumnIndex == 1)
            {
                int Val;
                if (int.TryParse(dataGridView_FMLtn.Rows[RowIndex].Cells[e.ColumnIndex].Value.ToString(), out Val))
                {
                    m_File[1].Motion[RowIndex].nNextMotion = Val < 0 ? 0 : Val > 200 ? 200 : Val;
                    dataGridView_FMLtn.Rows[RowIndex].Cells[e.ColumnIndex].Value = m_File[1].Motion[RowIndex].nNextMotion.ToString();
                }
                else
                {
                    m_File[1].Motion[RowIndex].nNextMotion = (int)Constants.Motion.Stop;
                    dataGridView_FMLtn.Rows[RowIndex].Cells[e.ColumnIndex].Value = "-";
                }
                m_ActEct[RowIndex + Constants.nIronLibActBase].nNextMotion = m_File[1].Motion[RowIndex].nNextMotion;
            }
        }

        private void dataGridView_FileMotionBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        private void dataGridView_FMtn_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C and Ctrl+V copy and paste motions, only while the grid has focus.
            if (dataGridView_FMtn.Focused == false)
                return;

            if (e.Control == true && e.KeyCode == Keys.C)
            {
                ToolStripMenuItem_MotionCopy_Click(sender, e);
                return;
            }
            if (e.Control == true && e.KeyCode == Keys.V)
            {
                ToolStripMenuItem_MotionPaste_Click(sender, e);
                return;
            }
        }


        #endregion

        #region [// ToolBar Button event handlers ]
        /// <summary>
        /// Toolbar buttons forward to the matching File menu handlers, so both paths share one
        /// implementation.
        /// </summary>
        private void toolStripButton_FileNew_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem_FileNew_Click(sender, e);
        }

        private void toolStripButton_FileOpen_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem_FileOpen_Click(sender, e);
        }

        private void toolStripButton_FileSave_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem_FileSave_Click(sender, e);
        }

        private void toolStripButton_FileSaveAs_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem_FileSaveAs_Click(sender, e);
        }

        private void toolStripButton_FileSaveAll_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem_FileSaveAll_Click(sender, e);
        }

        #endregion

        #region [// DomainUpDown and NumericUpDown event handlers ]
        /// <summary>
        /// Maps the pitch list index to a reference angle: index 0 gives 900 and index 1800 gives
        /// -900, clamped to that range. The step is written only while the list has focus, so a
        /// SelectedIndex set from code does not write here. The display flag and the changed flag
        /// are raised either way.
        /// </summary>
        private void motorJogRefAngPitch_SelectedItemChanged(object sender, EventArgs e)
        {
            if (motorJogRefAngPitch.Focused)
            {
                int Pitch = 900 - motorJogRefAngPitch.SelectedIndex;

                if (Pitch > 900)        Pitch = 900;
                else if (Pitch < -900)  Pitch = -900;

                m_ActEct[actSel].Step[frameSel].nRefAngle_Pitch = Pitch;
            }
            StatusFlags |= Constants.Flag.EmergeMotionDataDisplay;
            MotionDataChangedFlag = true;
        }

        private void motorJogRefAngRoll_SelectedItemChanged(object sender, EventArgs e)
        {
            if (motorJogRefAngRoll.Focused)
            {
                // Roll index 0 gives 1799 and index 3599 gives -1800, the inverse of the mapping
                // used in button_RetrieveRefAngle_Click.
                int Roll = 1799 - motorJogRefAngRoll.SelectedIndex;

                if (Roll > 1799)        Roll = 1799;
                else if (Roll < -1800)  Roll = -1800;

                // With the clamp, an index past 3599 still stores -1800; for example, index 3600
                // gives -1801, which becomes -1800.
                m_ActEct[actSel].Step[frameSel].nRefAngle_Roll = Roll;
            }
            StatusFlags |= Constants.Flag.EmergeMotionDataDisplay;
            MotionDataChangedFlag = true;
        }

        /// <summary>
        /// Copies conAngPitch and conAngRoll into the current step and moves both lists to match.
        /// The list index is the inverse of the handlers' mapping, clamped into the item range:
        /// conAngPitch 150 gives pitch index 750. An angle whose index falls outside the list
        /// selects the first or last item, while the step still gets the unclamped angle.
        /// </summary>
        private void button_RetrieveRefAngle_Click(object sender, EventArgs e)
        {
            int nIndex = 900 - conAngPitch;
            // Setting SelectedIndex raises the list handlers, which write to the step only if
            // their list has focus; the step values are set directly below in any case.
            motorJogRefAngPitch.SelectedIndex = nIndex >= motorJogRefAngPitch.Items.Count ? motorJogRefAngPitch.Items.Count - 1 : nIndex < 0 ? 0 : nIndex;
            nIndex = 1799 - conAngRoll;
            motorJogRefAngRoll.SelectedIndex = nIndex >= motorJogRefAngRoll.Items.Count ? motorJogRefAngRoll.Items.Count - 1 : nIndex < 0 ? 0 : nIndex;

            m_ActEct[actSel].Step[frameSel].nRefAngle_Pitch = conAngPitch;
            m_ActEct[actSel].Step[frameSel].nRefAngle_Roll  = conAngRoll;

            StatusFlags |= Constants.Flag.EmergeMotionDataDisplay;
            MotionDataChangedFlag = true;
        }

        /// <summary>
        /// The image, sound, LED and piezo editors write to the current step only while focused, so
        /// values set from code do not write to the step or mark the motion changed.
        /// </summary>
        private void motorSetStepImage_ValueChanged(object sender, EventArgs e)
        {
            if (motorSetStepImage.Focused)
            {
                m_ActEct[actSel].Step[frameSel].nImage = (int)motorSetStepImage.Value;
                MotionDataChangedFlag = true;
            }
        }

        private void motorSetStepSound_ValueChanged(object sender, EventArgs e)
        {
            if (motorSetStepSound.Focused)
            {
                m_ActEct[actSel].Step[frameSel].nSound = (int)motorSetStepSound.Value;
                MotionDataChangedFlag = true;
            }
        }

        private void motorSetStepLED_ValueChanged(object sender, EventArgs e)
        {
            if (motorSetStepLED.Focused)
            {
                m_ActEct[actSel].Step[frameSel].nLED = (int)motorSetStepLED.Value;

                int nLEDID = m_ActEct[actSel].Step[frameSel].nLED;
                // The LED number indexes ClrPlt. Numbers outside the palette are still stored, but
                // they change no colour and send nothing to the robot.
                if (0 <= nLEDID && nLEDID < ClrPlt.Length)
                {
                    motorSetStepLED.BackColor = ClrPlt[nLEDID];
                    // The text turns black when the channel sum is above 384, meaning the mean
                    // channel is over 128. A colour of (200, 200, 0) sums to 400 and gets black
                    // text; (0, 0, 255) gets white text.
                    if (motorSetStepLED.BackColor.R + motorSetStepLED.BackColor.G + motorSetStepLED.BackColor.B > 128 * 3)
                        motorSetStepLED.ForeColor = Color.Black;
                    else
                        motorSetStepLED.ForeColor = Color.White;
                    m_Execute.SetLED(255, ClrPlt[nLEDID].R, ClrPlt[nLEDID].G, ClrPlt[nLEDID].B);
                }
                MotionDataChangedFlag = true;
            }
        }

        private void motorSetStepPiezo_ValueChanged(object sender, EventArgs e)
        {
            if (motorSetStepPiezo.Focused)
            {
                m_ActEct[actSel].Step[frameSel].nPiezo = (int)motorSetStepPiezo.Value;
                int nPiezoID = m_ActEct[actSel].Step[frameSel].nPiezo;
                // Piezo numbers 0..63 are split into a tone and a note within twelve: 25 gives
                // tone 25 / 12 + 2 = 4 and note 25 % 12 = 1. Numbers outside that range are stored
                // but play nothing.
                if (0 <= nPiezoID && nPiezoID < 16 * 4)
                {
                    int nPiezoTone = nPiezoID / 12 + 2;    // [1] -> 2 Oct.
                    int nPiezoNote = nPiezoID % 12;
                    m_Execute.PlayPiezo(nPiezoTone, nPiezoNote, 125);         // PlayPiezo : Piezo Tone Play Command.
                }


                MotionDataChangedFlag = true;
            }
        }
        #endregion

        #region [// FeedbackRequest && RealTimeSetting Invoker functions and variables/ properties ]

        /// <summary>
        /// Sets the EnRCSR bit, which the timer checks at the end of any tick that does not return
        /// early, requesting the robot's current status; StopRCSR clears it.
        /// </summary>
        public void StartRCSR()
        {
            StatusFlags |= Constants.Flag.EnRCSR;
        }

        public void StopRCSR()
        {
            StatusFlags &= ~Constants.Flag.EnRCSR;
        }
        
        /// <summary>
        /// Sets the flag for a command code; the timer stops resending that command once its flag
        /// is true.
        /// </summary>
        public void set_sndTgOn(int command, bool data)
        {
            m_sndTgOn[command] = data;
        }

        /// <summary>
        /// Stores the three capture masks, clears the command's flag and sends PoseCaptureSet at
        /// once, then leaves 8 resends to the timer. The timer repeats the m_nCapEnSent values each
        /// tick until the flag turns true or the count reaches 0. While any mask is non-zero and no
        /// resend is pending, the timer also requests the current pose each tick; EnCP(0, 0, 0)
        /// stops that.
        /// </summary>
        public void EnCP(byte cp_1st, byte cp_2nd, byte cp_3rd)
        {
            m_nPosCapEn[0] = cp_1st;
            m_nPosCapEn[1] = cp_2nd;
            m_nPosCapEn[2] = cp_3rd;

            m_sndTgOn[(int)(Constants.Main.FEEDBACK_CONTROLLER_COMMAND.PoseCaptureSet)] = false;
            m_nTickCommandSendPoseCaptureSet = 8;
            m_nCapEnSent = m_nPosCapEn;
            m_Execute.PoseCaptureSet(m_nPosCapEn[0], m_nPosCapEn[1], m_nPosCapEn[2], (int)(Constants.Main.FEEDBACK_CONTROLLER_COMMAND.PoseCaptureSet));
            StatusFlags |= Constants.Flag.EmergeCurrentStepDisplay;
        }
        /// <summary>
        /// Zero-capture variant that sends and retries the m_nZeroCapEn masks the same way. It
        /// leaves m_nPosCapEn unchanged, so it neither starts nor stops the timer's current-pose
        /// requests, and it does not raise the current-step display flag.
        /// </summary>
        public void EnZCP(byte cp_1st, byte cp_2nd, byte cp_3rd)
        {
            m_nZeroCapEn[0] = cp_1st;
            m_nZeroCapEn[1] = cp_2nd;
            m_nZeroCapEn[2] = cp_3rd;

            m_sndTgOn[(int)(Constants.Main.FEEDBACK_CONTROLLER_COMMAND.PoseCaptureSet)] = false;
            m_nTickCommandSendPoseCaptureSet = 8;
            m_nCapEnSent = m_nZeroCapEn;
            m_Execute.PoseCaptureSet(m_nZeroCapEn[0], m_nZeroCapEn[1], m_nZeroCapEn[2], (int)(Constants.Main.FEEDBACK_CONTROLLER_COMMAND.PoseCaptureSet));
        }

        private void radioButtonGetUpper_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonGetUpper.Checked)
            {
                buttonGetSet.Enabled = true;
                // Upper and lower selections use complementary masks (0/240/255 and 255/15/0);
                // each bit selects an actuator for capture.
                EnCP(0, 255 - 15, 255);
            }
        }
        private void radioButtonGetLower_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonGetLower.Checked)
            {
                buttonGetSet.Enabled = true;
                EnCP(255, 0 + 15, 0);
            }
        }
        private void radioButtonGetAll_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonGetAll.Checked)
            {
                buttonGetSet.Enabled = true;
                EnCP(255, 255, 255);
            }
        }

        /// <summary>
        /// Clears all three choices and turns capture off. Unchecking raises CheckedChanged, but
        /// those handlers act only when a button is checked, so only the EnCP(0, 0, 0) here is
        /// sent.
        /// </summary>
        private void buttonGetSet_Click(object sender, EventArgs e)
        {
            radioButtonGetUpper.Checked = false;
            radioButtonGetLower.Checked = false;
            radioButtonGetAll.Checked = false;
            buttonGetSet.Enabled = false;
            EnCP(0, 0, 0);
        }
        
        /// <summary>
        /// Runs robot traffic in priority order on each tick. First, the start-up requests for zero
        /// position, basic setting and basic pose go out one at a time, repeating until StatusFlags
        /// shows the answer. The answered request is reported and cleared, and the tick goes on.
        /// Then at most one pending resend runs (single-step move, then real-time setting, then
        /// pose capture) and the tick ends there. Otherwise the current pose is requested while
        /// capture is on, and the current status while EnRCSR is set.
        /// </summary>
        private void timer_FeedbackRequest_CommandTx_Tick(object sender, EventArgs e)
        {
            if (CheckSPCS() == false)
                return;

            if (HI.IsOpen == false)
                return;

            if (m_bPortOpen_FeedbackRequestRobotZeroPosition)
            {
                if ((StatusFlags & Constants.Flag.OnRobotZeroPosition) != Constants.Flag.None)
                {
                    toolStripStatusLabel_Command.Text = resManager.GetString("COM_INITONIronZERO_POSITION", cultureInfo);
                    m_bPortOpen_FeedbackRequestRobotZeroPosition = false;
                }
                else
                {
                    // Repeated every tick until the zero-position bit appears in StatusFlags; the
                    // return keeps anything else from being sent in this tick.
                    m_Execute.FeedbackRequest((int)Constants.Feedback.RobotZeroPosition, 0);        // Robot zero position
                    return;
                }
            }
            else if (m_bPortOpen_FeedbackRequestRobotBasicSetting)
            {
                if ((StatusFlags & Constants.Flag.OnRobotBasicSetting) != Constants.Flag.None)
                {
                    toolStripStatusLabel_Command.Text = resManager.GetString("COM_INITONIronBASIC_SETTING", cultureInfo);
                    m_bPortOpen_FeedbackRequestRobotBasicSetting = false;
                }
                else
                {
                    m_Execute.FeedbackRequest((int)Constants.Feedback.RobotBasicSetting, 0);        // Robot basic setting
                    return;
                }
            }
            else if (m_bPortOpen_FeedbackRequestRobotBasicPose)
            {
                if ((StatusFlags & Constants.Flag.OnRobotBasicPose) != Constants.Flag.None)
                {
                    toolStripStatusLabel_Command.Text = resManager.GetString("COM_INITONIronBASIC_POSE", cultureInfo);
                    m_bPortOpen_FeedbackRequestRobotBasicPose = false;
                }
                else
                {
                    m_Execute.FeedbackRequest((int)Constants.Feedback.RobotBasicPose, 0);        // Robot basic pose
                    return;
                }
            }

            // A counter above 0 means resends are pending, and a true flag for the command ends
            // them at once. With the counter at 8 and no flag, the command goes out on each of the
            // next 8 ticks.
            if (0 < m_nTickCommandSendSingleStepMove)
            {
                if (m_sndTgOn[(int)(Constants.Main.FEEDBACK_CONTROLLER_COMMAND.SingleStepMove)] == true)
                {
                    m_nTickCommandSendSingleStepMove = 0;
                    return;
                }
                else
                {
                    m_Execute.SingleStepMove(m_TxStpSingleStepMove, (int)(Constants.Main.FEEDBACK_CONTROLLER_COMMAND.SingleStepMove));
                    m_nTickCommandSendSingleStepMove--;
                    return;
                }
            }
            else if (0 < m_nTickCommandSendRealTimeSetting)
            {
                if (m_sndTgOn[(int)(Constants.Main.FEEDBACK_CONTROLLER_COMMAND.ROBT_RealTimeSetting)] == true)
                {
                    m_nTickCommandSendRealTimeSetting = 0;
                    return;
                }
                else
                {
                    m_Execute.RealTimeSetting((int)(Constants.Main.FEEDBACK_CONTROLLER_COMMAND.ROBT_RealTimeSetting));
                    m_nTickCommandSendRealTimeSetting--;
                    return;
                }
            }
            else if (0 < m_nTickCommandSendPoseCaptureSet)
            {
                if (m_sndTgOn[(int)(Constants.Main.FEEDBACK_CONTROLLER_COMMAND.PoseCaptureSet)] == true)
                {
                    m_nTickCommandSendPoseCaptureSet = 0;
                    return;
                }
                else
                {
                    m_Execute.PoseCaptureSet(m_nCapEnSent[0], m_nCapEnSent[1], m_nCapEnSent[2], (int)(Constants.Main.FEEDBACK_CONTROLLER_COMMAND.PoseCaptureSet));
                    m_nTickCommandSendPoseCaptureSet--;
                    return;
                }
            }
            else if (m_nPosCapEn[0] != 0 ||
                m_nPosCapEn[1] != 0 ||
                m_nPosCapEn[2] != 0)
            {
                m_Execute.FeedbackRequest((int)Constants.Feedback.RobotCurrentPose, 0);            // Pose capture
            }

            // Reached only when no earlier branch returned, so status polling pauses while
            // start-up requests or resends are pending.
            if ((StatusFlags & Constants.Flag.EnRCSR) != Constants.Flag.None)
            {
                m_Execute.FeedbackRequest((int)Constants.Feedback.RobotCurrentStatus, 0);            // Real time control
            }
        }

        #endregion

        #region [// Download and Motion Test button event handlers ]
        /// <summary>
        /// Selects every row of the visible tab's grid, so a copy then takes the whole list.
        /// </summary>
        private void buttonPushAll_Click(object sender, EventArgs e)
        {
            if (tabControl_MotionList.SelectedIndex == 1)
                dataGridView_FMLtn.SelectAll();
            else
                dataGridView_FMtn.SelectAll();
        }
        /// <summary>
        /// Requires the port to be open. The changed flag is cleared before the dialog, so picking
        /// another motion afterwards shows no change message. Status polling is stopped while the
        /// modal dialog is open and restarted after it closes.
        /// </summary>
        private void button_Download_Click(object sender, EventArgs e)
        {
            if (HI.IsOpen == false)
            {
                HI_NotOpened_MessageShow();
                return;
            }
            MotionDataChangedFlag = false;

            MotionDownloadForm motionDownForm = new MotionDownloadForm(this);
            StopRCSR();
            motionDownForm.ShowDialog();
            StartRCSR();
        }

        private void button_MotionProperty_Click(object sender, EventArgs e)
        {
            MotionPropertyForm motionPropertyForm = new MotionPropertyForm(this);

            Point B_Loc = button_MotionProperty.PointToScreen(Point.Empty);
            motionPropertyForm.StartPosition = FormStartPosition.Manual;
            // Opens the dialog to the left of the button with a 20-pixel gap, its bottom 130
            // pixels below the button's top. With the button at screen point (900, 500) and a 300
            // by 200 dialog, the dialog opens at (580, 430).
            motionPropertyForm.Location = new Point(B_Loc.X - motionPropertyForm.Width - 20, B_Loc.Y - motionPropertyForm.Height + 130);

            StopRCSR();
            motionPropertyForm.ShowDialog();
            StartRCSR();
        }

        private void contextMenuStrip_MotionList_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Paste is enabled only when the clipboard holds a MotionDataArray, found by the
            // type's full name (ContainsData, since Mono has no data object for an empty clipboard).
            if (Clipboard.ContainsData(typeof(MotionDataArray).FullName))
                contextMenuStrip_MotionList.Items[1].Enabled = true;
            else
                contextMenuStrip_MotionList.Items[1].Enabled = false;
        }

        /// <summary>
        /// Puts the selected rows of the visible grid on the clipboard as one MotionDataArray. The
        /// first pass collects step sizes, because MotionDataArray is built from the count and
        /// those sizes; the second pass fills in names and motion data. Both passes walk the rows
        /// in grid order, so the clipboard holds motions in row order, not in the order they were
        /// selected.
        /// </summary>
        private void ToolStripMenuItem_MotionCopy_Click(object sender, EventArgs e)
        {
            if (tabControl_MotionList.SelectedIndex == 1)
            {
                int motionNum = dataGridView_FMLtn.SelectedRows.Count;
                int[] StepInMotionArray = new int[motionNum];

                for (int MtnCount = 0, MtnIndex = 0; MtnCount < dataGridView_FMLtn.Rows.Count ; MtnCount++)
                {
                    DataGridViewRow pickedRow = dataGridView_FMLtn.Rows[MtnCount];
                    if (pickedRow.Selected == true)
                    {
                        StepInMotionArray[MtnIndex] = m_ActEct[pickedRow.Index + Constants.nIronLibActBase].nStepSize;
                        MtnIndex++;
                    }
                }

                MotionDataArray MotionArray = new MotionDataArray(motionNum, StepInMotionArray);

                for (int MtnCount = 0, MtnIndex = 0; MtnCount < dataGridView_FMtn.Rows.Count; MtnCount++)
                {
                    DataGridViewRow pickedRow = dataGridView_FMLtn.Rows[MtnCount];
                    if (pickedRow.Selected == true)
                    {
                        MotionArray.MotionName[MtnIndex] = m_File[1].MotionName[pickedRow.Index];

                        m_ActEct[pickedRow.Index + Constants.nIronLibActBase].MotionCopyTo(MotionArray.Motion[MtnIndex]);
                        MtnIndex++;
                    }
                }

                // The object must be serializable for the clipboard to carry it between processes;
                // paste reads it back by the type's full name. It goes in a DataObject because Mono
                // drops a bare object whose type it has not seen as a format.
                Clipboard.SetDataObject(new DataObject(MotionArray));
            }
            else
            {
                int motionNum = dataGridView_FMtn.SelectedRows.Count;
                int[] StepInMotionArray = new int[motionNum];

                for (int MtnCount = 0, MtnIndex = 0; MtnCount < dataGridView_FMtn.Rows.Count; MtnCount++)
                {
                    DataGridViewRow pickedRow = dataGridView_FMtn.Rows[MtnCount];
                    if (pickedRow.Selected == true)
                    {
                        // Upper-grid rows are offset by nIronUserActBase here.
                        StepInMotionArray[MtnIndex] = m_ActEct[pickedRow.Index + Constants.nIronUserActBase].nStepSize;
                        MtnIndex++;
                    }
                }

                MotionDataArray MotionArray = new MotionDataArray(motionNum, StepInMotionArray);

                for (int MtnCount = 0, MtnIndex = 0; MtnCount < dataGridView_FMtn.Rows.Count; MtnCount++)
                {
                    DataGridViewRow pickedRow = dataGridView_FMtn.Rows[MtnCount];
                    if (pickedRow.Selected == true)
                    {
                        MotionArray.MotionName[MtnIndex] = m_File[0].MotionName[pickedRow.Index];

                        m_ActEct[pickedRow.Index + Constants.nIronUserActBase].MotionCopyTo(MotionArray.Motion[MtnIndex]);
                        MtnIndex++;
                    }
                }

                Clipboard.SetDataObject(new DataObject(MotionArray));            
            }
        }

        /// <summary>
        /// Pastes the clipboard motions onto consecutive motion numbers starting at actSel. Numbers
        /// at or above nIronActMax are dropped: with nIronActMax 200, actSel 198 and three motions,
        /// only 198 and 199 are written. Names go to m_File[0] below nIronLibActBase and to
        /// m_File[1] at or above it, so a run crossing that boundary fills both grids.
        /// </summary>
        private void ToolStripMenuItem_MotionPaste_Click(object sender, EventArgs e)
        {
            IDataObject iDataObject = Clipboard.GetDataObject();

            if (iDataObject != null && iDataObject.GetDataPresent(typeof(MotionDataArray).FullName))
            {
                MotionDataArray MotionArray = (MotionDataArray)iDataObject.GetData(typeof(MotionDataArray).FullName);
                for (int MtnCnt = 0; MtnCnt < MotionArray.nMotionDataCount; MtnCnt++)
                {
                    int index = actSel + MtnCnt;
                    if (index < Constants.nIronActMax)
                    {
                        
                        MotionArray.Motion[MtnCnt].MotionCopyTo(m_ActEct[index]);
                        
                        if (index < Constants.nIronLibActBase)
                        {
                            m_File[0].MotionName[index] = MotionArray.MotionName[MtnCnt];
                            dataGridView_FMtn.Rows[index].Cells[0].Value = m_File[0].MotionName[index];
                        }
                        else
                        {
                            m_File[1].MotionName[index-Constants.nIronLibActBase] = MotionArray.MotionName[MtnCnt];
                            dataGridView_FMLtn.Rows[index-Constants.nIronLibActBase].Cells[0].Value = m_File[1].MotionName[index-Constants.nIronLibActBase];
                        }
                    }
                }
            }
            // The refresh runs even when the clipboard held no motions, and only the grid that
            // holds actSel is refreshed.
            if (actSel < Constants.nIronLibActBase)
                UpdateFileMotionGridView_FMtn(false);
            else
                UpdateFileMotionGridView_FMLtn(false);
            UpdateMotionData_ListView(true);
            UpdatePresentStep(true);
        }
        #endregion

        #region [// Motion Data Editor : Actuator Pitch / Roll JOG-Dial & Buttons on MtnEdt panel .]

        /// <summary>
        /// Any mouse press on the jog dial sets the flag that allows mouse-driven actuator position
        /// changes.
        /// </summary>
        private void selectablePictureBox_JogDial_MouseDown(object sender, MouseEventArgs e)
        {
            m_enableMsClkMvActuatorPositionChange = true;
        }


        /// <summary>
        /// Derives axes 10 and 11 from axes 7 to 9. Axis 10 becomes -(axis 8) - (axis 9), clamped
        /// to the aim range, and axis 11 becomes -(axis 7) with no clamp. With axis 8 at 300 and
        /// axis 9 at -100, axis 10 becomes -200. When checkPosMr is checked both results are copied
        /// to axes 4 and 5; the step is then redisplayed and sent to the robot.
        /// </summary>
        private void buttonFootParallel_L_Click(object sender, EventArgs e)
        {
            int nAnkle = -m_ActEct[actSel].Step[frameSel].nAxPosition[8] - m_ActEct[actSel].Step[frameSel].nAxPosition[9];

            ///-----------projection limitation begin-------------///
            if (nAnkle > Constants.nActuatorPositionAim_Max) nAnkle = Constants.nActuatorPositionAim_Max;
            else if (nAnkle < Constants.nActuatorPositionAim_Min) nAnkle = Constants.nActuatorPositionAim_Min;
            m_ActEct[actSel].Step[frameSel].nAxPosition[10] = nAnkle;
            ///-----------projection limitation end----------------///
            m_ActEct[actSel].Step[frameSel].nAxPosition[11] = -m_ActEct[actSel].Step[frameSel].nAxPosition[7];

            if (checkPosMr.Checked)
            {
                m_ActEct[actSel].Step[frameSel].nAxPosition[4] = m_ActEct[actSel].Step[frameSel].nAxPosition[10];
                m_ActEct[actSel].Step[frameSel].nAxPosition[5] = m_ActEct[actSel].Step[frameSel].nAxPosition[11];
            }
            UpdateMotionData_ListView(false);
            UpdatePresentStep(false);
            StartSingleStepMove(m_ActEct[actSel].Step[frameSel]);
        }
        /// <summary>
        /// Counterpart for the other side. Axis 4 becomes -(axis 2) - (axis 3), clamped; axis 5
        /// becomes -(axis 1); and checkPosMr copies both to axes 10 and 11.
        /// </summary>
        private void buttonFootParallel_R_Click(object sender, EventArgs e)
        {
            int nAnkle = -m_ActEct[actSel].Step[frameSel].nAxPosition[2] - m_ActEct[actSel].Step[frameSel].nAxPosition[3];

            ///-----------projection limitation begin-------------///
            if (nAnkle > Constants.nActuatorPositionAim_Max) nAnkle = Constants.nActuatorPositionAim_Max;
            else if (nAnkle < Constants.nActuatorPositionAim_Min) nAnkle = Constants.nActuatorPositionAim_Min;
            m_ActEct[actSel].Step[frameSel].nAxPosition[4] = nAnkle;
            ///-----------projection limitation end----------------///
            m_ActEct[actSel].Step[frameSel].nAxPosition[5] = -m_ActEct[actSel].Step[frameSel].nAxPosition[1];

            if (checkPosMr.Checked)
            {
                m_ActEct[actSel].Step[frameSel].nAxPosition[10] = m_ActEct[actSel].Step[frameSel].nAxPosition[4];
                m_ActEct[actSel].Step[frameSel].nAxPosition[11] = m_ActEct[actSel].Step[frameSel].nAxPosition[5];
            }

            UpdateMotionData_ListView(false);
            UpdatePresentStep(false);
            StartSingleStepMove(m_ActEct[actSel].Step[frameSel]);
        }

        /// <summary>
        /// Acts only on a click while the check box has focus. The TotalTorque bit of the real-time
        /// function byte is set or cleared from the new checked state and sent. The text, colour
        /// and image then change to match, and focus moves to the motion list group.
        /// </summary>
        private void checkTotalTorque_Click(object sender, EventArgs e)
        {
            if (checkTotalTorque.Focused == false)
                return;

            if (checkTotalTorque.Checked == true)
                m_Robot.RTS_Tx_FunctionEnable |= RobotData.FunctionEnableByte.TotalTorque;
            else
                m_Robot.RTS_Tx_FunctionEnable &= ~RobotData.FunctionEnableByte.TotalTorque;

            StartRobotRealTimeSetting();

            bool tstate = checkTotalTorque.Checked;
            checkTotalTorque.Text = resManager.GetString(tstate ? "TORQUEON" : "TORQUEOFF", cultureInfo);
            checkTotalTorque.ForeColor = tstate ? Color.Black : Color.SlateGray;
            checkTotalTorque.Image = tstate ? global::HumanoidTeachingProgram.Properties.Resources.ActuatorON : global::HumanoidTeachingProgram.Properties.Resources.ActuatorOFF;
            gbxMotionList.Focus();
        }
        #endregion

        /// <summary>
        /// Puts the robot in its basic pose before the IR remote dialog opens, using a step with
        /// every actuator at its basic pose position, torque and move enabled, a move time of 200,
        /// and no image, sound, LED or piezo. After the dialog closes, the IR remote and IR
        /// coefficient functions are turned off, total torque is turned on, and that setting is
        /// sent.
        /// </summary>
        private void iRRemoteSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IrRemoteForm irRemoteForm = new IrRemoteForm(this);
            // Status polling stays off from here until the end, including both moves.
            StopRCSR();

            MotionData.MotionStep motionStep = new MotionData.MotionStep();
            motionStep.fMoveTime = 200;
            motionStep.fStopTime = 0;

            motionStep.nImage = 0;
            motionStep.nSound = 0;
            motionStep.nLED = 0;
            motionStep.nPiezo = 0;

            motionStep.bEnableImage = false;
            motionStep.bEnableSound = false;
            motionStep.bEnableLED = false;
            motionStep.bEnablePiezo = false;

            motionStep.nRefAngle_Pitch = 0;
            motionStep.nRefAngle_Roll = 0;

            for (int st = 0; st < Constants.mtMax; st++)
            {
                motionStep.nAxPosition[st] = m_Robot.nActuator_BasicPosePosition[st];
                motionStep.bAxTorque[st] = true;
                motionStep.bAxMove[st] = true;
            }

            StartSingleStepMove(motionStep);

            irRemoteForm.ShowDialog();

            m_Robot.RTS_Tx_FunctionEnable &= ~RobotData.FunctionEnableByte.SensorIRRemote;
            m_Robot.RTS_Tx_FunctionEnable &= ~RobotData.FunctionEnableByte.SensorIRCoeff;
            m_Robot.RTS_Tx_FunctionEnable |= RobotData.FunctionEnableByte.TotalTorque;
            StartRobotRealTimeSetting();
            

            // If the selected motion has steps, its current step is copied into motionStep and
            // sent again with a move time of 150, so the robot goes back to the step being edited.
            if(0 < m_ActEct[actSel].nStepSize)
            {
                m_ActEct[actSel].Step[frameSel].StepCopyTo(motionStep);
                motionStep.fMoveTime = 150;
                StartSingleStepMove(motionStep);
            }

            StartRCSR();
        }

        private void toolStripButtonIRremote_Click(object sender, EventArgs e)
        {
            iRRemoteSettingToolStripMenuItem_Click(sender, e);
        }

        private void tabControl_MotionList_TabIndexChanged(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Records the tab in motion_lst_block and runs the shown grid's selection handler, so the
        /// motion under that grid's current cell becomes actSel, with step 0.
        /// </summary>
        private void tabControl_MotionList_SelectedIndexChanged(object sender, EventArgs e)
        {
            motion_lst_block = tabControl_MotionList.SelectedIndex;

            if (tabControl_MotionList.SelectedIndex == 1)
                dataGridView_FMLtn_SelectionChanged(sender, e);
            else
                dataGridView_FMtn_SelectionChanged(sender, e);
        }
    }
}
