/*
 * Edits the steps of the motion chosen by actSel in m_ActEct and keeps the motion list view, the
 * time controls and the robot's pose in line with those edits. It also resets or loads whole
 * motion sets from files. Dialog handlers share one pattern: StopRCSR, drive the robot to a
 * reference pose, show the dialog modally, move back to the selected step frameSel, then
 * StartRCSR. Edit handlers change m_ActEct in place and set StatusFlags bits, which
 * timer_DisplayUpdate_Tick later turns into display refreshes. timer_10msec_Tick runs the feedback
 * countdown that ends in a disconnect.
 */
using HumanoidTeachingProgram.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace HumanoidTeachingProgram
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Shows the basic-setting dialog with every axis driven to position 0, then returns the
        /// robot to the selected step. StopRCSR runs before the first move and StartRCSR only after
        /// the return move, so the whole dialog session sits between the pair.
        /// </summary>
        private void ToolStripMenuItem_RobotBasicSetting_Click(object sender, EventArgs e)
        {
            RobotBasicSettingForm frm = new RobotBasicSettingForm(this);

            StopRCSR();

            // The pose has media and LED/piezo outputs off and both reference angles 0. It is sent
            // with fMoveTime 200, which the list shows as 2.00 s, since step times are in 10 ms
            // units.
            MotionData.MotionStep step = new MotionData.MotionStep();
            step.fMoveTime = 200; step.fStopTime = 0;
            step.nImage = 0; step.nSound = 0; step.nLED = 0; step.nPiezo = 0;
            step.bEnableImage = false; step.bEnableSound = false;
            step.bEnableLED = false; step.bEnablePiezo = false;
            step.nRefAngle_Pitch = 0; step.nRefAngle_Roll = 0;

            for (int i = 0; i < Constants.mtMax; i++)
            {
                step.nAxPosition[i] = 0;
                step.bAxTorque[i] = true;
                step.bAxMove[i] = true;
            }

            StartSingleStepMove(step);

            frm.ShowDialog();
            frm.Dispose();

            // This range check skips the return move when no valid step is selected, for example
            // frameSel -1 after the last step is deleted. The local step is reused as a buffer: it
            // takes the selected step, then its move time is forced to 150 (1.50 s) whatever the
            // stored time is.
            if ((actSel >= 0 && actSel < Constants.nIronActMax) && (frameSel >= 0 && frameSel < Constants.nStepSize_Max))
            {
                m_ActEct[actSel].Step[frameSel].StepCopyTo(step);

                step.fMoveTime = 150;
                StartSingleStepMove(step);
            }

            StartRCSR();
        }
        /// <summary>
        /// Shows the robot-control dialog with the robot at its basic pose. Afterwards it rewrites
        /// the real-time function flags and sends them through StartRobotRealTimeSetting before
        /// moving back to the selected step and restarting RCSR.
        /// </summary>
        private void robotControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RobotControlForm frm = new RobotControlForm(this);

            StopRCSR();

            MotionData.MotionStep step = new MotionData.MotionStep();
            step.fMoveTime = 200; step.fStopTime = 0;
            step.nImage = 0; step.nSound = 0; step.nLED = 0; step.nPiezo = 0;
            step.bEnableImage = false; step.bEnableSound = false;
            step.bEnableLED = false; step.bEnablePiezo = false;
            step.nRefAngle_Pitch = 0; step.nRefAngle_Roll = 0;
            for (int i = 0; i < Constants.mtMax; i++)
            {
                step.nAxPosition[i] = m_Robot.nActuator_BasicPosePosition[i];
                step.bAxTorque[i] = true;
                step.bAxMove[i] = true;
            }

            StartSingleStepMove(step);

            frm.ShowDialog();
            frm.Dispose();

            // Both compliance bits are cleared and TotalTorque is set with bitwise masks, so every
            // other FunctionEnableByte bit keeps its value. Example: a byte with QuickCompliance
            // and TotalTorque set ends with only TotalTorque set.
            m_Robot.RTS_Tx_FunctionEnable &= ~RobotData.FunctionEnableByte.QuickCompliance;
            m_Robot.RTS_Tx_FunctionEnable &= ~RobotData.FunctionEnableByte.SoftWalkCompliance;
            m_Robot.RTS_Tx_FunctionEnable |= RobotData.FunctionEnableByte.TotalTorque;

            StartRobotRealTimeSetting();

            // The return move happens only when the motion has at least one step. The stored
            // step's move time is replaced by 150 for this move only.
            if (m_ActEct[actSel].nStepSize > 0)
            {

                m_ActEct[actSel].Step[frameSel].StepCopyTo(step);

                step.fMoveTime = 150;
                StartSingleStepMove(step);
            }

            StartRCSR();
        }
        /// <summary>
        /// Same dialog pattern as the control dialog: the robot goes to the basic pose at 2.00 s,
        /// then back to the selected step at 1.50 s. The real-time function flags are left
        /// unchanged.
        /// </summary>
        private void ToolStripMenuItem_RobotBasicPose_Click(object sender, EventArgs e)
        {
            RobotBasicPoseForm frm = new RobotBasicPoseForm(this);

            StopRCSR();

            MotionData.MotionStep step = new MotionData.MotionStep();
            step.fMoveTime = 200; step.fStopTime = 0;
            step.nImage = 0; step.nSound = 0; step.nLED = 0; step.nPiezo = 0;
            step.bEnableImage = false; step.bEnableSound = false;
            step.bEnableLED = false; step.bEnablePiezo = false;
            step.nRefAngle_Pitch = 0; step.nRefAngle_Roll = 0;
            for (int i = 0; i < Constants.mtMax; i++)
            {
                step.nAxPosition[i] = m_Robot.nActuator_BasicPosePosition[i];
                step.bAxTorque[i] = true;
                step.bAxMove[i] = true;
            }

            StartSingleStepMove(step);

            frm.ShowDialog();
            frm.Dispose();

            if (m_ActEct[actSel].nStepSize > 0)
            {
                m_ActEct[actSel].Step[frameSel].StepCopyTo(step);

                step.fMoveTime = 150;
                StartSingleStepMove(step);
            }

            StartRCSR();
        }
        /// <summary>
        /// Each toolbar button forwards to its menu handler, so both entry points run the same
        /// stop/move/dialog/restore sequence.
        /// </summary>
        private void toolStripButtonRobotBasicSetting_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem_RobotBasicSetting_Click(sender, e);
        }
        private void toolStripButtonRobotBasicPose_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem_RobotBasicPose_Click(sender, e);
        }
        private void toolStripButtonRobotControl_Click(object sender, EventArgs e)
        {
            robotControlToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// With bReset true, every row is rebuilt from the current motion. Callers that change the
        /// step count must use true. With false, existing rows are rewritten in place, and rows at
        /// or past nStepSize are ignored by EmergeMotionData_ListView_Step. Either way, only the
        /// frameSel row is left selected and it is scrolled into view.
        /// </summary>
        public void UpdateMotionData_ListView(bool bReset)
        {
            if (m_Robot == null)
                return;

            UpdateMotionData_TotalTimeView(actSel);

            if (bReset)
            {
                listViewMotionStream.BeginUpdate();
                listViewMotionStream.Items.Clear();
                for (int i = 0; i < m_ActEct[actSel].nStepSize; i++)
                {
                    // The selected row is prefixed with "▶" and the others with four spaces, so
                    // labels line up. The word comes from the STEP resource for the current
                    // culture. Example: unselected step 3 reads as four spaces, the STEP word,
                    // then "3".
                    ListViewItem item = new ListViewItem(string.Format(((i == frameSel) ? ("▶" + resManager.GetString("STEP", cultureInfo) + " {0:0}") : ("    " + resManager.GetString("STEP", cultureInfo) + " {0:0}")), i));
                    
                    // Column 1 marks the repeat range. Step 0 is always Ⅹ. Any other step shows ○
                    // only when repeat is enabled and the index lies within the inclusive range.
                    // Example: start 2, end 4 marks steps 2, 3 and 4.
                    if (i == 0)
                        item.SubItems.Add("Ⅹ");
                    else
                        item.SubItems.Add((m_ActEct[actSel].bRepeatEnable && (i >= m_ActEct[actSel].nRepeat_StartStep && i <= m_ActEct[actSel].nRepeat_EndStep)) ? "○" : "Ⅹ");
                    
                    // Times are truncated to int, then scaled by 0.01 into seconds. Example:
                    // fMoveTime 150 gives "1.50 " followed by the culture's SECOND word.
                    item.SubItems.Add(String.Format("{0:F2} ", 0.01f * (int)m_ActEct[actSel].Step[i].fMoveTime) + resManager.GetString("SECOND", cultureInfo));
                    item.SubItems.Add(String.Format("{0:F2} ", 0.01f * (int)m_ActEct[actSel].Step[i].fStopTime) + resManager.GetString("SECOND", cultureInfo));
                    
                    // Reference angles are stored in tenths of a degree. Example: 125 is shown as
                    // "12.5˚" and -30 as "-3.0˚".
                    item.SubItems.Add(string.Format("{0:F1}˚", 0.1f * m_ActEct[actSel].Step[i].nRefAngle_Pitch));
                    item.SubItems.Add(string.Format("{0:F1}˚", 0.1f * m_ActEct[actSel].Step[i].nRefAngle_Roll));

                    // Actuator positions fill columns 6 onward, one per actuator.
                    // EmergeMotionData_ListView_Step writes SubItems[6 + i] and relies on this
                    // layout.
                    for (int j = 0; j < Constants.mtMax; j++)
                    {
                        item.SubItems.Add(string.Format("{0:0}", m_ActEct[actSel].Step[i].nAxPosition[j]));
                    }
                    listViewMotionStream.Items.Add(item);
                    // Back colour marks the selected step: SkyBlue for frameSel, LemonChiffon for
                    // all others. EmergeMotionData_ListView_Step repaints with the same pair.
                    listViewMotionStream.Items[i].BackColor = ((i == frameSel) ? Color.SkyBlue : Color.LemonChiffon);
                }
                listViewMotionStream.EndUpdate();
            }
            else
            {
                for (int i = 0; i < listViewMotionStream.Items.Count; i++)
                {
                    EmergeMotionData_ListView_Step(i);
                }
            }

            // The loop leaves exactly one row selected, the one at frameSel.
            if ((listViewMotionStream.Items.Count > 0) && (frameSel < listViewMotionStream.Items.Count))
            {
                for (int i = 0; i < listViewMotionStream.Items.Count; i++)
                {
                    listViewMotionStream.Items[i].Selected = (i == frameSel);
                }
                listViewMotionStream.EnsureVisible(frameSel);
            }

            UpdateMotionStepEditInput_Status();
        }
        /// <summary>
        /// Adds move and stop time of each step, each pair rounded to int, then divides by 100 to
        /// get whole seconds (fractions are dropped). Example: steps of 150+50 and 200+100 give
        /// 500, which is 5 s and shows "00:00:05". Hours do not wrap, so 100 hours or more prints
        /// three digits.
        /// </summary>
        private void UpdateMotionData_TotalTimeView(int mot)
        {
            int nTotalSeconds = 0;
            for (int i = 0; i < m_ActEct[mot].nStepSize; i++)
            {
                nTotalSeconds += Convert.ToInt32(m_ActEct[mot].Step[i].fMoveTime + m_ActEct[mot].Step[i].fStopTime);
            }
            // Step times are in 10 ms units.
            nTotalSeconds /= 100;
            int nSeconds, nMinutes, nHours;
            nSeconds = nTotalSeconds % 60;
            nMinutes = (nTotalSeconds / 60) % 60;
            nHours = (nTotalSeconds / 3600);
            string strHours = String.Format("{0:00}", nHours);
            string strMinutes = String.Format("{0:00}", nMinutes);
            string strSeconds = String.Format("{0:00}", nSeconds);

            groupBoxMotionStream.Text = "Motion Data (Total Time : " + strHours + ":" + strMinutes + ":" + strSeconds +")";
        }
        /// <summary>
        /// Rewrites one row's text in place from the step data; indexes outside the current step
        /// count do nothing. Back colours of every row are repainted because the selected row may
        /// have moved from another row.
        /// </summary>
        private void EmergeMotionData_ListView_Step(int stp)
        {
            if (stp < 0 || stp >= m_ActEct[actSel].nStepSize)
                return;

            listViewMotionStream.Items[stp].Text = string.Format((stp == frameSel) ? ("▶" + resManager.GetString("STEP",cultureInfo) + " {0:0}") : ("    " + resManager.GetString("STEP", cultureInfo) + " {0:0}"), stp);
            if (stp == 0)
                listViewMotionStream.Items[stp].SubItems[1].Text = "Ⅹ";
            else
                listViewMotionStream.Items[stp].SubItems[1].Text = m_ActEct[actSel].bRepeatEnable && (stp >= m_ActEct[actSel].nRepeat_StartStep && stp <= m_ActEct[actSel].nRepeat_EndStep) ? "○" : "Ⅹ";
            listViewMotionStream.Items[stp].SubItems[2].Text = String.Format("{0:F2} ", 0.01f * (int)m_ActEct[actSel].Step[stp].fMoveTime) + resManager.GetString("SECOND", cultureInfo);
            listViewMotionStream.Items[stp].SubItems[3].Text = String.Format("{0:F2} ", 0.01f * (int)m_ActEct[actSel].Step[stp].fStopTime) + resManager.GetString("SECOND", cultureInfo);
            listViewMotionStream.Items[stp].SubItems[4].Text = string.Format("{0:F1}˚", 0.1f * m_ActEct[actSel].Step[stp].nRefAngle_Pitch);
            listViewMotionStream.Items[stp].SubItems[5].Text = string.Format("{0:F1}˚", 0.1f * m_ActEct[actSel].Step[stp].nRefAngle_Roll);

            for (int i = 0; i < Constants.mtMax; i++)
            {
                listViewMotionStream.Items[stp].SubItems[6 + i].Text = string.Format("{0:0}", m_ActEct[actSel].Step[stp].nAxPosition[i]);
            }

            for (int i = 0; i < listViewMotionStream.Items.Count; i++)
            {
                listViewMotionStream.Items[i].BackColor = ((i == frameSel) ? Color.SkyBlue : Color.LemonChiffon);
            }
        }
        /// <summary>
        /// Carries out display work requested through StatusFlags. Each bit is handled, then
        /// cleared, so several edits between ticks cause one refresh. Handlers can set a bit
        /// without redrawing controls themselves.
        /// </summary>
        private void timer_DisplayUpdate_Tick(object sender, EventArgs e)
        {
            if ((StatusFlags & Constants.Flag.EmergeMotionDataDisplay) != 0)
            {
                EmergeMotionData_ListView_Step(frameSel);
                StatusFlags &= ~(Constants.Flag.EmergeMotionDataDisplay);
            }

            if ((StatusFlags & Constants.Flag.EmergeRobotCurrentStatusDisplay) != 0)
            {
                DisplayIronPresentStatus(false);
                StatusFlags &= ~(Constants.Flag.EmergeRobotCurrentStatusDisplay);
            }
            if ((StatusFlags & Constants.Flag.EmergeCurrentStepDisplay) != 0)
            {
                UpdatePresentStep(false);
                StatusFlags &= ~(Constants.Flag.EmergeCurrentStepDisplay);
            }
        }

        /// <summary>
        /// m_CommCallTickOver counts down to zero every tick, whatever the connection state. The
        /// feedback countdown runs only while the port is open and the EnRCSR flag is set.
        /// </summary>
        private void timer_10msec_Tick(object sender, EventArgs e)
        {
            if (m_CommCallTickOver > 0)
                m_CommCallTickOver--;
            if (m_bCOMUserOpened)
            {
                if ((StatusFlags & Constants.Flag.EnRCSR) == 0)
                    return;
                if (m_nTickFeedbackRx_NoResponse > 0)
                {
                    int nProgress;
                    // Progress is the used share of the retry budget plus 10, capped at Maximum.
                    // Example: Maximum 100, retry constant 50, counter 25 gives 25*100/50+10 = 60.
                    nProgress = (m_nTickFeedbackRx_NoResponse * toolStripProgressBar_Command.Maximum) / Constants.nRetryFeedbackRx_NoResponse + 10;
                    toolStripProgressBar_Command.Value = (nProgress > toolStripProgressBar_Command.Maximum) ? toolStripProgressBar_Command.Maximum : nProgress;
                    // The decrement happens before the test, and the outer check needs a positive
                    // counter. So the disconnect sequence runs once, on the tick the counter
                    // reaches zero, and it closes the port before showing the failure message.
                    if (--m_nTickFeedbackRx_NoResponse == 0)
                    {
                        toolStripButtonSerialClose_Click(sender, e);
                        HI_UpdateDisconnectedStatus();
                        toolStripProgressBar_Command.Value = toolStripProgressBar_Command.Minimum;
                        toolStripButtonAutoLink.Enabled = true;

                        HI_StatusFeedbackRxFailure_MessageShow();
                    }
                }
            }
        }

        /// <summary>
        /// Replaces only the axis positions of one step with the basic pose. Times, angles, outputs
        /// and the torque/move flags are kept. Out-of-range indexes are ignored.
        /// </summary>
        private void MakeMotionStreamStpBasicPoseStep(int stp)
        {
            if (stp < 0 || stp >= m_ActEct[actSel].nStepSize)
                return;

            for (int i = 0; i < Constants.mtMax; i++)
            {
                m_ActEct[actSel].Step[stp].nAxPosition[i] = m_Robot.nActuator_BasicPosePosition[i];
            }
        }
        /// <summary>
        /// Inserts a step at nCurStep by growing the count and shifting the later steps up one
        /// slot, so the new slot starts as a copy of the step that was there. Returns false when
        /// the motion already holds nStepSize_Max steps. A negative index is treated as 0.
        /// </summary>
        private bool NewMotionStreamStep(int nCurStep)
        {
            if (m_ActEct[actSel].nStepSize >= Constants.nStepSize_Max)
                return false;

            if (nCurStep < 0)
                nCurStep = 0;

            // When the motion is empty, slot 0 is first filled with default times and the basic
            // pose, and frameSel is set to 0. The shift loop then copies nothing.
            if (m_ActEct[actSel].nStepSize < 1)
            {
                frameSel = 0;

                m_ActEct[actSel].Step[0].fMoveTime = Constants.fDefault_MtnTm; m_ActEct[actSel].Step[0].fStopTime = Constants.fDefault_StTm;
                m_ActEct[actSel].Step[0].nImage = 0; m_ActEct[actSel].Step[0].nSound = 0;
                m_ActEct[actSel].Step[0].nLED = 0; m_ActEct[actSel].Step[0].nPiezo = 0;
                m_ActEct[actSel].Step[0].bEnableImage = false; m_ActEct[actSel].Step[0].bEnableSound = false;
                m_ActEct[actSel].Step[0].bEnableLED = false; m_ActEct[actSel].Step[0].bEnablePiezo = false;
                m_ActEct[actSel].Step[0].nRefAngle_Pitch = 0; m_ActEct[actSel].Step[0].nRefAngle_Roll = 0;

                for (int l = 0; l < Constants.mtMax; l++)
                {
                    m_ActEct[actSel].Step[0].nAxPosition[l] = m_Robot.nActuator_BasicPosePosition[l];
                    m_ActEct[actSel].Step[0].bAxTorque[l] = true;
                    m_ActEct[actSel].Step[0].bAxMove[l] = true;
                }
            }

            m_ActEct[actSel].nStepSize++;

            // The copy runs from the top down so each step is copied before its slot is
            // overwritten. Example: size 3 grows to 4, inserting at 1 copies 2 to 3 and then 1 to
            // 2, leaving steps 1 and 2 equal.
            for (int i = m_ActEct[actSel].nStepSize - 2; i >= nCurStep; i--)
            {
                CopyMotionStreamStep(i, i + 1);
            }
            return true;
        }
        /// <summary>
        /// Both indexes must lie within the current step count and differ; otherwise the call does
        /// nothing. DeleteMotionStreamStep relies on this to skip its last copy from index
        /// nStepSize.
        /// </summary>
        private void CopyMotionStreamStep(int frameSource, int frameDestination)
        {
            if (frameSource >= m_ActEct[actSel].nStepSize || frameDestination >= m_ActEct[actSel].nStepSize || frameSource < 0 || frameDestination < 0 || (frameSource == frameDestination))
                return;

            m_ActEct[actSel].StepCopy(m_ActEct[actSel].Step[frameSource], m_ActEct[actSel].Step[frameDestination]);
        }
        /// <summary>
        /// Same index rules as CopyMotionStreamStep: out-of-range or equal indexes leave both steps
        /// untouched.
        /// </summary>
        private void SwapMotionStreamStep(int frameSource, int frameDestination)
        {
            if (frameSource >= m_ActEct[actSel].nStepSize || frameDestination >= m_ActEct[actSel].nStepSize || frameSource < 0 || frameDestination < 0 || (frameSource == frameDestination))
                return;

            m_ActEct[actSel].StepSwap(m_ActEct[actSel].Step[frameSource], m_ActEct[actSel].Step[frameDestination]);
        }
        /// <summary>
        /// Applies StepConvert to one step in place. An index outside the step count is ignored.
        /// </summary>
        private void ConvertMotionStreamStep(int stp)
        {
            if (stp < 0 || stp >= m_ActEct[actSel].nStepSize)
                return;

            m_ActEct[actSel].StepConvert(m_ActEct[actSel].Step[stp]);
        }
        /// <summary>
        /// Each motion has one StpRecovery slot. Select_CurrentStep stores the step here when it is
        /// selected, so a later recovery undoes the edits made since then. Selecting another step
        /// overwrites the slot.
        /// </summary>
        private void SaveMotionStreamStpAs_RecoveryStep(int stp)
        {
            if (stp < 0 || stp >= m_ActEct[actSel].nStepSize)
                return;

            m_ActEct[actSel].StepCopy(m_ActEct[actSel].Step[stp], m_ActEct[actSel].StpRecovery);
        }
        private void LoadMotionStreamStpFrom_RecoveryStep(int stp)
        {
            if (stp < 0 || stp >= m_ActEct[actSel].nStepSize)
                return;

            m_ActEct[actSel].StepCopy(m_ActEct[actSel].StpRecovery, m_ActEct[actSel].Step[stp]);
        }
        /// <summary>
        /// Deletes by shifting every later step down one slot, then reducing the count. The loop's
        /// last copy reads index nStepSize and is rejected by CopyMotionStreamStep. Returns false
        /// for an index outside the step count. frameSel is not changed here.
        /// </summary>
        private bool DeleteMotionStreamStep(int stp)
        {
            if ((stp < 0 || stp >= m_ActEct[actSel].nStepSize) || m_ActEct[actSel].nStepSize < 1)
                return false;

            for (int i = stp; i < m_ActEct[actSel].nStepSize; i++)
            {
                CopyMotionStreamStep(i + 1, i);
            }

            m_ActEct[actSel].nStepSize--;

            return true;
        }

        /// <summary>
        /// For each actuator with a pending request, sends that axis's position in the selected
        /// step, then clears the flag. Many requests between ticks lead to one send per axis.
        /// Select_CurrentStep clears every flag before a full-step move, so no queued single-axis
        /// send follows it.
        /// </summary>
        private void timer_ActuatorControl_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < Constants.mtMax; i++)
            {
                if (m_bTxRequestActPos[i])
                {
                    m_Execute.MoveActuator_PositionAim(i, m_ActEct[actSel].Step[frameSel].nAxPosition[i]);
                    m_bTxRequestActPos[i] = false;
                }
            }
        }
        /// <summary>
        /// Selection changes update frameSel but do not force a move. Select_CurrentStep ignores a
        /// step equal to the one selected before, whereas a click forces the move.
        /// </summary>
        private void listViewMotionStream_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (listViewMotionStream.FocusedItem == null)
                return;

            if (listViewMotionStream.FocusedItem.Index >= m_ActEct[actSel].nStepSize) // 해당 선형 구간이 비어있으면 작동 안함
                return;

            frameSel = listViewMotionStream.FocusedItem.Index;
            Select_CurrentStep(frameSel, false);
        }
        /// <summary>
        /// Owner drawing: the selected row that is also frameSel is black on LightBlue. Other
        /// selected rows use system highlight colours only while the list has focus, and list
        /// colours otherwise. Unselected rows keep the BackColor set by the list update code.
        /// </summary>
        private void listViewMotionStream_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            if (e.Item.Selected)
            {
                if (frameSel == e.Item.Index)
                {
                    e.Item.ForeColor = Color.Black;
                    e.Item.BackColor = Color.LightBlue;
                }
                else
                {
                    if (listViewMotionStream.Focused)
                    {
                        e.Item.ForeColor = SystemColors.HighlightText;
                        e.Item.BackColor = SystemColors.Highlight;
                    }
                    else
                    {
                        e.Item.ForeColor = listViewMotionStream.ForeColor;
                        e.Item.BackColor = listViewMotionStream.BackColor;
                    }
                }
            }
            e.DrawBackground();
            e.DrawText();
        }
        /// <summary>
        /// Ctrl+C and Ctrl+V go to the step copy and paste handlers. Left and Right change the
        /// selected step's time via MtnStepTimeChange with -1 or +1, then refresh that row and the
        /// time controls. Every other key returns without action.
        /// </summary>
        private void listViewMotionStream_KeyDown(object sender, KeyEventArgs e)
        {
            if (!listViewMotionStream.Focused)
                return;

            if (e.Control && e.KeyCode == Keys.C)
            {
                ToolStripMenuItem_StepCopy_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.V)
            {
                ToolStripMenuItem_StepPaste_Click(sender, e);
                return;
            }

            int dir = 0;
            switch (e.KeyCode)
            {
                case Keys.Left:
                    dir = (-1);
                    break;
                case Keys.Right:
                    dir = (1);
                    break;
                default:
                    return;
            }
            if (dir != 0 && (frameSel >= 0 && frameSel < m_ActEct[actSel].nStepSize))
            {
                MtnStepTimeChange(frameSel, dir);
                EmergeMotionData_ListView_Step(frameSel);
                try
                {
                    // The time list is in reverse order, so the index is 255 minus the time.
                    // Example: 150 gives index 105. Each block catches its own exceptions, for
                    // instance a value outside the track bar's range, so a failure in the
                    // move-time controls does not stop the stop-time update.
                    int nIndex = 255 - (int)m_ActEct[actSel].Step[frameSel].fMoveTime;
                    if (nIndex < motorJogMtnTm.Items.Count)
                        motorJogMtnTm.SelectedIndex = nIndex;
                    trackBar_MtnTm.Value = (int)m_ActEct[actSel].Step[frameSel].fMoveTime;
                }
                catch (Exception)
                { }
                try
                {
                    int nIndex = 255 - (int)m_ActEct[actSel].Step[frameSel].fStopTime;
                    if (nIndex < motorJogStTm.Items.Count)
                        motorJogStTm.SelectedIndex = nIndex;
                    trackBar_StTm.Value = (int)m_ActEct[actSel].Step[frameSel].fStopTime;
                }
                catch (Exception)
                { }
            }
        }
        private void listViewMotionStream_Click(object sender, EventArgs e)
        {
            if (listViewMotionStream.FocusedItem == null)
                return;

            if (listViewMotionStream.FocusedItem.Index >= m_ActEct[actSel].nStepSize) // 해당 선형 구간이 비어있으면 작동 안함
                return;

            frameSel = listViewMotionStream.FocusedItem.Index;
            Select_CurrentStep(frameSel, true);
        }
        /// <summary>
        /// Acts only when stp differs from the previous selection or the move is forced. The order
        /// matters: the recovery snapshot is taken before any edit, the rows and present-step panel
        /// are refreshed, pending single-axis sends are dropped, then the robot is moved to the
        /// whole step.
        /// </summary>
        private void Select_CurrentStep(int stp, bool bUnconditionalStepMove)
        {
            if (stp < 0 || stp >= m_ActEct[actSel].nStepSize)
                return;

            if ((stp != m_framePreviousSelected) || bUnconditionalStepMove)
            {
                m_framePreviousSelected = stp;
                SaveMotionStreamStpAs_RecoveryStep(stp);

                UpdateMotionData_ListView(false);
                UpdatePresentStep(true);

                Array.Clear(m_bTxRequestActPos, 0, m_bTxRequestActPos.Length);

                if (m_ActEct[actSel].nStepSize > 0)
                    StartSingleStepMove(m_ActEct[actSel].Step[stp]);
            }
        }
        /// <summary>
        /// Shows the splash dialog modally. Afterwards the port label shows m_stmCPAutoLink when
        /// that is not null; otherwise the label keeps its text.
        /// </summary>
        private void toolStripButton_RefleshPort_Click(object sender, EventArgs e)
        {
            SplashScreenForm frm = new SplashScreenForm(this);
            frm.ShowDialog();

            if (m_stmCPAutoLink != null)
                toolStripLabel_PortName.Text = m_stmCPAutoLink;
        }
        private void buttonPushStepImage_Click(object sender, EventArgs e)
        {
        }
        private void buttonPushStepSound_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Shows the colour dialog with RCSR stopped and refreshes the step panel only when it
        /// returns OK. The robot's LED is re-sent whatever the dialog result.
        /// </summary>
        private void buttonPushStepLED_Click(object sender, EventArgs e)
        {
            SelectColorForm frm = new SelectColorForm(this);

            StopRCSR();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                UpdatePresentStep(false);
            }

            // show the step's own LED colour on the robot again
            int sel = m_ActEct[actSel].Step[frameSel].nLED;
            // Only a palette index inside ClrPlt is sent; any other nLED value leaves the robot's
            // LED as it is.
            if (sel >= 0 && sel < ClrPlt.Length)
            {
                m_Execute.SetLED(255, ClrPlt[sel].R, ClrPlt[sel].G, ClrPlt[sel].B);
            }
            StartRCSR();
        }
        /// <summary>
        /// Shows the piezo tone dialog with RCSR stopped and refreshes the step panel only on OK.
        /// No tone is sent to the robot here.
        /// </summary>
        private void buttonPushStepPiezo_Click(object sender, EventArgs e)
        {
            SelectPiezoToneForm frm = new SelectPiezoToneForm(this);

            StopRCSR();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                UpdatePresentStep(false);
            }

            StartRCSR();
        }
        private void contextMenuStrip_StepEdit_Opening(object sender, CancelEventArgs e)
        {
            // Mono returns no data object at all for an empty clipboard.
            IDataObject data = Clipboard.GetDataObject();

            // The second menu item is enabled only when the clipboard holds data under the full
            // type name of MotionStep, the same format the copy handler writes and the paste
            // handler reads.
            if (data != null && data.GetDataPresent(typeof(MotionData.MotionStep).FullName))
            {
                contextMenuStrip_StepEdit.Items[1].Enabled = true;
            }
            else
            {
                contextMenuStrip_StepEdit.Items[1].Enabled = false;
            }
        }
        private void ToolStripMenuItem_StepCopy_Click(object sender, EventArgs e)
        {
            // After the last step is deleted frameSel is -1: there is no step to copy or paste on.
            if (frameSel < 0 || frameSel >= m_ActEct[actSel].nStepSize)
                return;

            // Wrapped in a DataObject: Mono drops a bare object whose type it has not seen as a format.
            Clipboard.SetDataObject(new DataObject(new MotionData.MotionStep(m_ActEct[actSel].Step[frameSel])));
        }
        /// <summary>
        /// Overwrites the selected step with the clipboard's step through StepCopy, when that
        /// format is present. The list and step panel are refreshed even when nothing was pasted.
        /// </summary>
        private void ToolStripMenuItem_StepPaste_Click(object sender, EventArgs e)
        {
            if (frameSel < 0 || frameSel >= m_ActEct[actSel].nStepSize)
                return;

            IDataObject data = Clipboard.GetDataObject();

            if (data != null && data.GetDataPresent(typeof(MotionData.MotionStep).FullName))
            {
                MotionData.MotionStep pastedStep = (MotionData.MotionStep)data.GetData(typeof(MotionData.MotionStep).FullName);
                m_ActEct[actSel].StepCopy(pastedStep, m_ActEct[actSel].Step[frameSel]);
            }
            UpdateMotionData_ListView(false);
            UpdatePresentStep(false);
        }
        /// <summary>
        /// Converts the selected step in place, rebuilds the list, then moves the robot to the
        /// converted pose.
        /// </summary>
        private void button_PoseSymmetryConvert_Click(object sender, EventArgs e)
        {
            ConvertMotionStreamStep(frameSel);
            UpdateMotionData_ListView(true);
            UpdatePresentStep(false);

            StartSingleStepMove(m_ActEct[actSel].Step[frameSel]);
        }
        /// <summary>
        /// Replaces every axis position of the selected step with the basic pose, keeping its times
        /// and flags, and moves the robot there.
        /// </summary>
        private void button_StepBasicPose_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Constants.mtMax; i++)
            {
                m_ActEct[actSel].Step[frameSel].nAxPosition[i] = m_Robot.nActuator_BasicPosePosition[i];
            }
            UpdateMotionData_ListView(true);
            UpdatePresentStep(false);

            StartSingleStepMove(m_ActEct[actSel].Step[frameSel]);
        }
        /// <summary>
        /// Restores the snapshot taken when this step was last selected, redraws the list, and
        /// moves the robot to the restored pose.
        /// </summary>
        private void button_StepRecovery_Click(object sender, EventArgs e)
        {
            LoadMotionStreamStpFrom_RecoveryStep(frameSel);
            UpdateMotionData_ListView(true);
            UpdatePresentStep(false);

            StartSingleStepMove(m_ActEct[actSel].Step[frameSel]);
        }
        /// <summary>
        /// The handler reacts only while the control has focus. When code sets SelectedIndex from
        /// the track bar handler, this handler returns, which stops the two controls from driving
        /// each other. The index maps to a time of 255 minus index, clamped to 1..255. Example:
        /// index 105 gives 150.
        /// </summary>
        private void motorJogMtnTm_SelectedItemChanged(object sender, EventArgs e)
        {
            if (!motorJogMtnTm.Focused)
                return;

            int nMoveTime = 255 - motorJogMtnTm.SelectedIndex;
            if (nMoveTime > 255)
                nMoveTime = 255;
            else if (nMoveTime < 1)
                nMoveTime = 1;

            m_ActEct[actSel].Step[frameSel].fMoveTime = nMoveTime;
            trackBar_MtnTm.Value = nMoveTime;
            UpdateMotionData_TotalTimeView(actSel);

            StatusFlags |= Constants.Flag.EmergeMotionDataDisplay;
            // The row redraw is deferred to timer_DisplayUpdate_Tick through the flag, and the
            // data is marked as changed.
            MotionDataChangedFlag = true;
        }
        /// <summary>
        /// Same mapping as the move-time list, but stop time may be 0, so the clamp range is
        /// 0..255.
        /// </summary>
        private void motorJogStTm_SelectedItemChanged(object sender, EventArgs e)
        {
            if (!motorJogStTm.Focused)
                return;

            int nStopTime = 255 - motorJogStTm.SelectedIndex;
            if (nStopTime > 255)
                nStopTime = 255;
            else if (nStopTime < 0)
                nStopTime = 0;

            m_ActEct[actSel].Step[frameSel].fStopTime = nStopTime;
            trackBar_StTm.Value = nStopTime;
            UpdateMotionData_TotalTimeView(actSel);

            StatusFlags |= Constants.Flag.EmergeMotionDataDisplay;
            MotionDataChangedFlag = true;
        }
        /// <summary>
        /// Track bar value is the move time itself, clamped to 1..255. The list index is set only
        /// when 255 minus the value is a valid item index.
        /// </summary>
        private void trackBar_MtnTm_ValueChanged(object sender, EventArgs e)
        {
            if (!trackBar_MtnTm.Focused)
                return;

            int nMoveTime = trackBar_MtnTm.Value;
            if (nMoveTime > 255)
                nMoveTime = 255;
            else if (nMoveTime < 1)
                nMoveTime = 1;

            m_ActEct[actSel].Step[frameSel].fMoveTime = nMoveTime;

            int nIndex = 255 - nMoveTime;
            if (nIndex >= 0 && nIndex < motorJogMtnTm.Items.Count)
                motorJogMtnTm.SelectedIndex = nIndex;
            UpdateMotionData_TotalTimeView(actSel);

            StatusFlags |= Constants.Flag.EmergeMotionDataDisplay;
            MotionDataChangedFlag = true;
        }
        /// <summary>
        /// Stop-time track bar works like the move-time track bar, but allows 0. Example: value 0
        /// selects list index 255 if the list has that many items.
        /// </summary>
        private void trackBar_StTm_ValueChanged(object sender, EventArgs e)
        {
            if (!trackBar_StTm.Focused)
                return;

            int nStopTime = trackBar_StTm.Value;
            if (nStopTime > 255)
                nStopTime = 255;
            else if (nStopTime < 0)
                nStopTime = 0;

            m_ActEct[actSel].Step[frameSel].fStopTime = nStopTime;

            int nIndex = 255 - nStopTime;
            if (nIndex >= 0 && nIndex < motorJogStTm.Items.Count)
                motorJogStTm.SelectedIndex = nIndex;
            UpdateMotionData_TotalTimeView(actSel);

            StatusFlags |= Constants.Flag.EmergeMotionDataDisplay;
            MotionDataChangedFlag = true;
        }
        /// <summary>
        /// Writes the move flag only on user input, that is, while the box has focus, so refreshes
        /// that set Checked from code do not echo back. With checkPosMr checked, the actuator
        /// paired through nSymmetryID gets the same flag.
        /// </summary>
        private void checkActuatorEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (motID < 0 || motID >= Constants.mtMax)
                return;

            if (checkActuatorEnable.Focused)
            {
                m_ActEct[actSel].Step[frameSel].bAxMove[motID] = checkActuatorEnable.Checked;

                if (checkPosMr.Checked)
                    m_ActEct[actSel].Step[frameSel].bAxMove[nSymmetryID[motID]] = m_ActEct[actSel].Step[frameSel].bAxMove[motID];

                UpdatePresentStep(false);
            }
        }
        /// <summary>
        /// Works like the move-enable box, but writes the torque flag for motID and, with
        /// checkPosMr checked, for its paired actuator.
        /// </summary>
        private void checkActuatorTorque_CheckedChanged(object sender, EventArgs e)
        {
            if (motID < 0 || motID >= Constants.mtMax)
                return;

            if (checkActuatorTorque.Focused)
            {
                m_ActEct[actSel].Step[frameSel].bAxTorque[motID] = checkActuatorTorque.Checked;

                if (checkPosMr.Checked)
                    m_ActEct[actSel].Step[frameSel].bAxTorque[nSymmetryID[motID]] = m_ActEct[actSel].Step[frameSel].bAxTorque[motID];

                UpdatePresentStep(false);
            }
        }

        /// <summary>
        /// Resets the motions shown by the current tab. Tab 1 maps to nIronLibActBase and other
        /// tabs to nIronUserActBase; both cover nIronMotionFileMax motions. Each motion is
        /// overwritten from a MotionDataFile built with all step sizes 0. The tab's file path is
        /// cleared. Any exception shows a message box.
        /// </summary>
        private void ToolStripMenuItem_FileNew_Click(object sender, EventArgs e)
        {
            try
            {
                int nMotions;
                int nStart;
                if (tabControl_MotionList.SelectedIndex == 1) { nMotions = Constants.nIronMotionFileMax; nStart = Constants.nIronLibActBase; }
                else { nMotions = Constants.nIronMotionFileMax; nStart = Constants.nIronUserActBase; }
                
                int[] nStepSizes = new int[nMotions];
                Array.Clear(nStepSizes, 0, nStepSizes.Length);
                MotionDataFile file = new MotionDataFile(nStepSizes);

                for (int i = 0; i < nMotions; i++)
                {
                    file.Motion[i].MotionCopyTo(m_ActEct[i+nStart]);
                }

                if (tabControl_MotionList.SelectedIndex == 1)
                    UpdateFileMotionGridView_FMLtn(true);
                else 
                    UpdateFileMotionGridView_FMtn(true);

                m_strMotionDataFile[tabControl_MotionList.SelectedIndex] = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "새 파일 만들기 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ToolStripMenuItem_FileOpen_Click(object sender, EventArgs e)
        {
            // The dialog is prefilled with the last file name of this tab, without its extension.
            if (m_strMotionDataFile[tabControl_MotionList.SelectedIndex] != null)
                openFileDialogMotionStreamFile.FileName = Path.GetFileNameWithoutExtension(m_strMotionDataFile[tabControl_MotionList.SelectedIndex]);
            if (openFileDialogMotionStreamFile.ShowDialog() == DialogResult.OK)
            {
                string name = Path.GetFileName(openFileDialogMotionStreamFile.FileName);

                try
                {
                    //파일 열기 및 역직렬화
                    using (Stream st = new FileStream(openFileDialogMotionStreamFile.FileName, FileMode.Open))
                    {
                        // The file is read with BinaryFormatter. MotionDataFile.TypeBinder is set
                        // as its Binder, which controls which type each serialized type name
                        // resolves to.
                        BinaryFormatter bf = new BinaryFormatter();
                        bf.Binder = new MotionDataFile.TypeBinder();
                        // m_File and the stored path change only after Deserialize and the cast
                        // succeed. A failed read leaves the tab's previous file data and path as
                        // they were.
                        m_File[tabControl_MotionList.SelectedIndex] = (MotionDataFile)bf.Deserialize(st);
                    }
                    m_strMotionDataFile[tabControl_MotionList.SelectedIndex] = openFileDialogMotionStreamFile.FileName;

                    // Tab 1 copies the loaded motions to m_ActEct from nIronLibActBase onward.
                    // Other tabs copy them from index 0, then refresh their grid.
                    if (tabControl_MotionList.SelectedIndex == 1)
                    {
                        // 로드 후 동작 메모리에 저장
                        for (int i = 0; i < Constants.nIronMotionFileMax; i++)
                        {
                            m_File[1].Motion[i].MotionCopyTo(m_ActEct[i + Constants.nIronLibActBase]);
                        }

                        //파일 데이터 표시 업데이트
                        UpdateFileMotionGridView_FMLtn(true);
                    }
                    else
                    {
                        // 로드 후 동작 메모리에 저장
                        for (int i = 0; i < Constants.nIronMotionFileMax; i++)
                        {
                            m_File[0].Motion[i].MotionCopyTo(m_ActEct[i]);
                        }

                        //파일 데이터 표시 업데이트
                        UpdateFileMotionGridView_FMtn(true);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "파일 열기 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
