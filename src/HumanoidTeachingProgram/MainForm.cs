/*
 * Implements the motion editor's step and pose handlers on the main form: deleting and reordering
 * steps, scaling the timing of a whole action, mirroring, and refreshing the pose, timing and
 * media controls for the selected step. All of them work on the step at
 * m_ActEct[actSel].Step[frameSel], and motID holds the single selected actuator, with 255 used for
 * "none". Step edits run in a fixed order: change the data, refresh the list view and the present
 * step, reselect the step, then save a recovery snapshot. The same part of the form also turns the
 * status values read from the robot into on-screen readouts: a low-pass-filtered battery
 * percentage drawn into a bitmap, the pitch and roll text, and the torque checkbox.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;

namespace HumanoidTeachingProgram
{
    public partial class MainForm : Form
    {
        // 스텝 상에서 현재 자세를 삭제 시킨다.
        private void button_StepDelete_Click(object sender, EventArgs e)
        {
            // DeleteMotionStreamStep reports whether a step was removed; nothing below runs when
            // it fails, so the selection and repeat range stay as they were.
            if (DeleteMotionStreamStep(frameSel))
            {
                // The step count has just dropped by one, so a selection on the old last step now
                // points past the end and is pulled back; with 5 steps and frameSel 4, deleting
                // leaves 4 steps and frameSel 3. If no steps remain, frameSel becomes -1.
                if (frameSel >= m_ActEct[actSel].nStepSize) frameSel = m_ActEct[actSel].nStepSize - 1;

                // 반복실행 구간 범위를 벗어나지 않도록 한다.
                int nStartStep = m_ActEct[actSel].nRepeat_StartStep;
                int nEndStep   = m_ActEct[actSel].nRepeat_EndStep;
                int nStepSize  = m_ActEct[actSel].nStepSize;
                
                // The repeat range is clamped to step indices 1..nStepSize-1 with start <= end.
                // End is clamped first so that start is checked against the final end. Example:
                // range 2..5 with 4 steps left gives end 3 and start 2.
                if (nEndStep > nStepSize - 1) nEndStep = nStepSize - 1;
                if (nEndStep < 1) nEndStep = 1;
                if (nStartStep > nEndStep) nStartStep = nEndStep;
                if (nStartStep < 1) nStartStep = 1;

                // The lower bound of 1 can leave the range pointing past the last step when only
                // one step remains, so repeating is switched off whenever fewer than 2 steps
                // exist.
                if (nStepSize < 2) m_ActEct[actSel].bRepeatEnable = false;

                m_ActEct[actSel].nRepeat_StartStep = nStartStep;
                m_ActEct[actSel].nRepeat_EndStep = nEndStep;             
                
                UpdateMotionData_ListView(true);
                UpdatePresentStep(true);
                Select_CurrentStep(frameSel, true);
                // Actions below Constants.nIronLibActBase and those at or above it are shown in
                // two different grid views, so only the matching one is refreshed.
                if (actSel < Constants.nIronLibActBase) UpdateFileMotionGridView_FMtn(false);
                else UpdateFileMotionGridView_FMLtn(false);
                SaveMotionStreamStpAs_RecoveryStep((int)frameSel);
            }
        }

        // 현재 자세를 이전 스텝의 위치로 이동 시킨다.
        private void button_StepUp_Click(object sender, EventArgs e)
        {
            // The first step has nothing above it. The same rule disables the button in
            // UpdateMotionStepEditInput_Status.
            if (frameSel < 1) return;

            // The selection is moved after the swap so that it follows the pose that was moved,
            // not the pose that now sits in the old slot.
            SwapMotionStreamStep(frameSel, frameSel - 1);
            --frameSel;
            UpdateMotionData_ListView(true);
            UpdatePresentStep(true);
            Select_CurrentStep(frameSel, true);
            SaveMotionStreamStpAs_RecoveryStep((int)frameSel);
        }

        // 현재 자세를 다음 스텝의 위치로 이동 시킨다.
        private void button_StepDown_Click(object sender, EventArgs e)
        {
            // The last step has nothing below it to swap with.
            if (frameSel >= (m_ActEct[actSel].nStepSize - 1)) return;

            SwapMotionStreamStep(frameSel, frameSel + 1);
            ++frameSel;
            UpdateMotionData_ListView(true);
            UpdatePresentStep(true);
            Select_CurrentStep(frameSel, true);
            SaveMotionStreamStpAs_RecoveryStep((int)frameSel);
        }

        // TORQUEON 버튼을 누른 경우
        private void buttonTORQUEOn_Click(object sender, EventArgs e)
        {
        }

        private void buttonTORQUEOff_Click(object sender, EventArgs e)
        {
        }

        // 타 액추에이터 자세 제어 활성화 기능 체크.
        private void checkPosMr_CheckedChanged(object sender, EventArgs e)
        {
            // Only the checkbox look is set here; the mirrored editing itself is applied in
            // UpdatePoseEditControl through checkPosMr.Checked.
            if (checkPosMr.Checked)
            {
                checkPosMr.Image = HumanoidTeachingProgram.Properties.Resources.Enable;
                checkPosMr.ForeColor = Color.Black;
                checkPosMr.Text = resManager.GetString("LR_SYNCHRONIZE", cultureInfo) + " ON";
            }
            else
            {
                checkPosMr.Image = HumanoidTeachingProgram.Properties.Resources.Disable;
                checkPosMr.ForeColor = Color.DarkGray;
                checkPosMr.Text = resManager.GetString("LR_SYNCHRONIZE", cultureInfo) + " OFF";
            }

            // 변화 상태 업데이트
            Offset_PoseEdit_NumericUpDown(motID, 0);
            // The refresh without the status pass still reaches UpdatePoseEditControl, which
            // recomputes the edit-enable flags and IK text boxes for the new mirror state.
            UpdatePresentStep(false);
        }

        // 모션테스트 버튼을 눌렀을 때
        private void button_MotionTest_Click(object sender, EventArgs e)
        {
            // The motion test needs the HI link to be open; otherwise the user is told so and no
            // dialog opens.
            if (HI.IsOpen == false)
            {
                HI_NotOpened_MessageShow();
                return;
            }
            
            // The button stays disabled while the modal dialog is up and is re-enabled only after
            // the dialog returns.
            button_MotionTest.Enabled = false; // 모션테스트 버튼 진입을 막는다.
            MotionDataChangedFlag = false;

            MotionTestForm dlgMotionTest = new MotionTestForm(this);
            // StopRCSR runs before the modal dialog and StartRCSR after it closes, so that work is
            // paused for the whole time the dialog is open.
            StopRCSR();
            DialogResult res = dlgMotionTest.ShowDialog();
            StartRCSR();

            button_MotionTest.Enabled = true; // 해당 버튼 진입을 허용한다.
        }

        // 모션 T&S 버튼클릭
        private void button_MotionTrim_Click(object sender, EventArgs e)
        {
            MotionTrimForm dlg = new MotionTrimForm(this);
            StopRCSR();
            DialogResult res = dlg.ShowDialog();
            StartRCSR();

            // A neutral step is built with every axis at position 0, torque and motion on for all
            // Constants.mtMax axes, a move time of 200 and all media outputs off. It is sent
            // first, before the current step is applied.
            MotionData.MotionStep mtnStp = new MotionData.MotionStep();
            mtnStp.fMoveTime = 200;
            mtnStp.fStopTime = 0;
            mtnStp.nImage = 0;
            mtnStp.nSound = 0;
            mtnStp.nLED = 0;
            mtnStp.nPiezo = 0;
            mtnStp.bEnableImage = false;
            mtnStp.bEnableSound = false;
            mtnStp.bEnableLED = false;
            mtnStp.bEnablePiezo = false;
            mtnStp.nRefAngle_Pitch = 0;
            mtnStp.nRefAngle_Roll = 0;
            for (int i = 0; i < Constants.mtMax; i++)
            {
                mtnStp.nAxPosition[i] = 0;
                mtnStp.bAxTorque[i] = true;
                mtnStp.bAxMove[i] = true;
            }
            StartSingleStepMove(mtnStp); // Trim 전
            // The current step is replayed only when both indices are inside the fixed array
            // bounds. StepCopyTo overwrites the neutral values, and the move time is then set to
            // 150.
            if ((actSel >= 0 && actSel < Constants.nIronActMax) && (frameSel >= 0 && frameSel < Constants.nStepSize_Max))
            {
                m_ActEct[actSel].Step[frameSel].StepCopyTo(mtnStp);
                mtnStp.fMoveTime = 150;
                StartSingleStepMove(mtnStp); // Trim 후
            }

            StartRCSR();
        }

        // 특정 스텝의 타이밍 증감을 수행하는 서브 함수.
        private void MtnStepTimeChange(int stp, double fOffset_MtnTm)
        {
            // Indices outside the selected action's steps are ignored without error.
            if (stp < 0 || stp >= m_ActEct[actSel].nStepSize)
                return; // 유효하지 않은 스텝

            // The move time before the change is kept because the stop time is scaled by the same
            // relative change.
            double fOldMoveTime = m_ActEct[actSel].Step[stp].fMoveTime;
            double fNewTime;

            // 모션 시간의 증감을 수행.
            fNewTime = m_ActEct[actSel].Step[stp].fMoveTime + fOffset_MtnTm;
            // The move time is kept between 1 and 255, so repeated speed-ups can never drive a
            // step to zero or below. This floor of 1 also keeps fOldMoveTime non-zero the next time
            // this step is scaled.
            m_ActEct[actSel].Step[stp].fMoveTime = fNewTime < 1 ? 1 : fNewTime > 255 ? 255 : fNewTime;

            // 대기 시간의 증감을 수행.
            double fInfMvStTm = m_ActEct[actSel].Step[stp].fStopTime * (m_ActEct[actSel].Step[stp].fMoveTime - fOldMoveTime) / fOldMoveTime;
            // The stop time grows or shrinks in proportion to the move time: stop += stop *
            // (newMove - oldMove) / oldMove. Example: move 100 -> 110 and stop 50 gives 50 * 10 /
            // 100 = 5, so the stop time becomes 55, clamped to 0..255.
            fNewTime = m_ActEct[actSel].Step[stp].fStopTime + fInfMvStTm;
            m_ActEct[actSel].Step[stp].fStopTime = fNewTime < 0 ? 0 : fNewTime > 255 ? 255 : fNewTime;
        }

        // 전체적인 모션의 타이밍을 빠르게
        private void button_MotionChangeFaster_Click(object sender, EventArgs e)
        {
            // An out-of-range selection or an empty action leaves all timings untouched.
            if (frameSel < 0 || frameSel >= m_ActEct[actSel].nStepSize || m_ActEct[actSel].nStepSize < 1) return;

            int iStp;
            double fAvgMtnTm = 0;

            // 평균값을 구한다.
            for (iStp = 0; iStp < m_ActEct[actSel].nStepSize; iStp++) fAvgMtnTm += m_ActEct[actSel].Step[iStp].fMoveTime;
            // The average is taken once before any step changes. Each step then gets the offset
            // -(its move time / average), so every step shrinks by the same fraction 1/average.
            // With an average of 100, a 150 step becomes 148.5 and a 50 step becomes 49.5, about
            // 1% each. Steps held at the limits of 1 or 255 stop changing, so faster and slower
            // presses do not undo each other exactly.
            fAvgMtnTm /= m_ActEct[actSel].nStepSize;

            // 평균값 기준으로 빨라지거나 느려지도록 만든다.
            for (iStp = 0; iStp < m_ActEct[actSel].nStepSize; iStp++) MtnStepTimeChange(iStp, -((double)m_ActEct[actSel].Step[iStp].fMoveTime / fAvgMtnTm));

            // 모션 상태를 업데이트 시킨다.
            UpdateMotionData_ListView(false);
            // The time combo box lists values in reverse, so the index is 255 minus the time; a
            // time of 200 selects item 55. Exceptions from setting the index or a track bar value
            // outside its range are swallowed, so the stop-time refresh still runs.
            try
            {
                // Only the upper bound of the index is checked before it is assigned.
                int itemIdxMtn = 255 - (int)m_ActEct[actSel].Step[frameSel].fMoveTime;
                if (itemIdxMtn < this.motorJogMtnTm.Items.Count)
                    this.motorJogMtnTm.SelectedIndex = itemIdxMtn;
                this.trackBar_MtnTm.Value = (int)m_ActEct[actSel].Step[frameSel].fMoveTime;
            }
            catch (Exception) { }
            // 모션 상태를 업데이트 시킨다.
            try
            {
                int itemIdxStp = 255 - (int)m_ActEct[actSel].Step[frameSel].fStopTime;
                if (itemIdxStp < this.motorJogStTm.Items.Count)
                    this.motorJogStTm.SelectedIndex = itemIdxStp;
                this.trackBar_StTm.Value = (int)m_ActEct[actSel].Step[frameSel].fStopTime;
            }
            catch (Exception) { }
        }

        // 전체적인 모션의 타이밍을 느리게
        private void button_MotionChangeSlower_Click(object sender, EventArgs e)
        {
            // Same guard as the faster button: nothing changes for an empty action or an invalid
            // selection.
            if (frameSel < 0 || frameSel >= m_ActEct[actSel].nStepSize || m_ActEct[actSel].nStepSize < 1) return;

            int iStp;
            double fAvgMtnTm = 0;

            // 평균값을 구한다.
            for (iStp = 0; iStp < m_ActEct[actSel].nStepSize; iStp++) fAvgMtnTm += m_ActEct[actSel].Step[iStp].fMoveTime;
            // The offset is now +(move time / average), so every step grows by the same fraction
            // 1/average. With an average of 50, a 40 step gains 0.8, which is 2% of its time.
            fAvgMtnTm /= m_ActEct[actSel].nStepSize;

            // 평균값 기준으로 빨라지거나 느려지도록 만든다.
            for (iStp = 0; iStp < m_ActEct[actSel].nStepSize; iStp++) MtnStepTimeChange(iStp, (double)m_ActEct[actSel].Step[iStp].fMoveTime / fAvgMtnTm);

            // 모션 상태를 업데이트 시킨다.
            UpdateMotionData_ListView(false);
            // Same reverse mapping as above: the combo box index is 255 minus the time, and
            // exceptions from out-of-range values are ignored.
            try
            {
                int itemIdxMtn = 255 - (int)m_ActEct[actSel].Step[frameSel].fMoveTime;
                if (itemIdxMtn < this.motorJogMtnTm.Items.Count)
                    this.motorJogMtnTm.SelectedIndex = itemIdxMtn;
                this.trackBar_MtnTm.Value = (int)m_ActEct[actSel].Step[frameSel].fMoveTime;
            }
            catch (Exception) { }
            // 모션 상태를 업데이트 시킨다.
            try
            {
                int itemIdxStp = 255 - (int)m_ActEct[actSel].Step[frameSel].fStopTime;
                if (itemIdxStp < this.motorJogStTm.Items.Count)
                    this.motorJogStTm.SelectedIndex = itemIdxStp;
                this.trackBar_StTm.Value = (int)m_ActEct[actSel].Step[frameSel].fStopTime;
            }
            catch (Exception) { }
        }

        // Mirror 버튼을 누르면 모션사운스 정보를 토대로 자세값을 180도 돌려 반전시킨다.
        private void button_MotionChangeMirror_Click(object sender, EventArgs e)
        {
            // ConvertMotionStreamStep is applied to each step of the selected action in turn, then
            // the list is rebuilt and the pose controls are redrawn without the status pass.
            for (int i = 0; i < m_ActEct[actSel].nStepSize; i++)
                ConvertMotionStreamStep(i);

            // UI 상태 갱신.
            UpdateMotionData_ListView(true);
            UpdatePresentStep(false);
        }

        // 포즈 편집 컨트롤들을 현재 상태로 갱신.
        private void UpdatePoseEditControl()
        {
            // The label is written before the range check, so an empty action still shows NO STEP.
            label_CurrentStep.Text = (m_ActEct[actSel].nStepSize > 0) ? string.Format("STEP {0:0}", frameSel) : "NO STEP";

            // Every line below reads Step[frameSel], so the method must stop here for an invalid
            // selection. This leaves the other controls as they were.
            if (frameSel < 0 || frameSel >= m_ActEct[actSel].nStepSize) return; // 유효 범위 밖의 STEP 인가? -> 이 경우는 아래의 상태로

            // Each axis numeric control is loaded with that axis's position in the current step
            // before colours and enable states are applied.
            for (int i = 0; i < Constants.mtMax; i++) // 한번 값을 모두 갱신해준다.
                RetrieveNumericUpDown(i).Value = (m_ActEct[actSel].nStepSize > 0) ? m_ActEct[actSel].Step[frameSel].nAxPosition[i] : 0;
                
            // When a left-foot view has focus, only axes 7-11 become editable, plus 1-5 when
            // mirroring is on. Any single-actuator selection is dropped by setting motID to 255.
            // When no foot view is focused, m_bPOSE_EDIT_ENABLE is left as it was.
            if (selectablePictureBox_LegFront_L.Focused || selectablePictureBox_LegSide_L.Focused || selectablePictureBox_LegUp_L.Focused)
            {
                Array.Clear(m_bPOSE_EDIT_ENABLE, 0, m_bPOSE_EDIT_ENABLE.Length);
                m_bPOSE_EDIT_ENABLE[7] = m_bPOSE_EDIT_ENABLE[8] = m_bPOSE_EDIT_ENABLE[9] = m_bPOSE_EDIT_ENABLE[10] = m_bPOSE_EDIT_ENABLE[11] = true;
                if (checkPosMr.Checked)
                    m_bPOSE_EDIT_ENABLE[1] = m_bPOSE_EDIT_ENABLE[2] = m_bPOSE_EDIT_ENABLE[3] = m_bPOSE_EDIT_ENABLE[4] = m_bPOSE_EDIT_ENABLE[5] = true;
                motID = 255;
            }
            else if (selectablePictureBox_LegFront_R.Focused || selectablePictureBox_LegSide_R.Focused || selectablePictureBox_LegUp_R.Focused)
            {
                // The right-foot case is the same with the two axis groups swapped: 1-5 are
                // editable, and 7-11 only with mirroring.
                Array.Clear(m_bPOSE_EDIT_ENABLE, 0, m_bPOSE_EDIT_ENABLE.Length);
                m_bPOSE_EDIT_ENABLE[1] = m_bPOSE_EDIT_ENABLE[2] = m_bPOSE_EDIT_ENABLE[3] = m_bPOSE_EDIT_ENABLE[4] = m_bPOSE_EDIT_ENABLE[5] = true;
                if (checkPosMr.Checked)
                    m_bPOSE_EDIT_ENABLE[7] = m_bPOSE_EDIT_ENABLE[8] = m_bPOSE_EDIT_ENABLE[9] = m_bPOSE_EDIT_ENABLE[10] = m_bPOSE_EDIT_ENABLE[11] = true;
                motID = 255;
            }

            // Each foot view maps to one IK coordinate with its own colours: front to fX (salmon),
            // side to fY (green), up to fZ (blue). With mirroring on, the opposite foot's box
            // shows the same value and colours.
            if (selectablePictureBox_LegFront_L.Focused)
            {
                textBox_IK_L.BackColor = Color.LightSalmon;
                textBox_IK_L.ForeColor = Color.DarkRed;
                textBox_IK_L.Text = string.Format("{0:F1}", m_RobotIK.fX);

                if (checkPosMr.Checked)
                {
                    textBox_IK_R.BackColor = Color.LightSalmon;
                    textBox_IK_R.ForeColor = Color.DarkRed;
                    textBox_IK_R.Text = string.Format("{0:F1}", m_RobotIK.fX);
                }
            }
            else if (selectablePictureBox_LegSide_L.Focused)
            {
                textBox_IK_L.BackColor = Color.LightGreen;
                textBox_IK_L.ForeColor = Color.DarkGreen;
                textBox_IK_L.Text = string.Format("{0:F1}", m_RobotIK.fY);
                
                if (checkPosMr.Checked)
                {
                    textBox_IK_R.BackColor = Color.LightGreen;
                    textBox_IK_R.ForeColor = Color.DarkGreen;
                    textBox_IK_R.Text = string.Format("{0:F1}", m_RobotIK.fY);
                }
            }
            else if (selectablePictureBox_LegUp_L.Focused)
            {
                textBox_IK_L.BackColor = Color.CornflowerBlue;
                textBox_IK_L.ForeColor = Color.DarkBlue;
                textBox_IK_L.Text = string.Format("{0:F1}", m_RobotIK.fZ);
                
                if (checkPosMr.Checked)
                {
                    textBox_IK_R.BackColor = Color.CornflowerBlue;
                    textBox_IK_R.ForeColor = Color.DarkBlue;
                    textBox_IK_R.Text = string.Format("{0:F1}", m_RobotIK.fZ);
                }
            }
            else if (selectablePictureBox_LegFront_R.Focused)
            {
                textBox_IK_R.BackColor = Color.LightSalmon;
                textBox_IK_R.ForeColor = Color.DarkRed;
                textBox_IK_R.Text = string.Format("{0:F1}", m_RobotIK.fX);
                
                if (checkPosMr.Checked)
                {
                    textBox_IK_L.BackColor = Color.LightSalmon;
                    textBox_IK_L.ForeColor = Color.DarkRed;
                    textBox_IK_L.Text = string.Format("{0:F1}", m_RobotIK.fX);
                }
            }
            else if (selectablePictureBox_LegSide_R.Focused)
            {
                textBox_IK_R.BackColor = Color.LightGreen;
                textBox_IK_R.ForeColor = Color.DarkGreen;
                textBox_IK_R.Text = string.Format("{0:F1}", m_RobotIK.fY);
                
                if (checkPosMr.Checked)
                {
                    textBox_IK_L.BackColor = Color.LightGreen;
                    textBox_IK_L.ForeColor = Color.DarkGreen;
                    textBox_IK_L.Text = string.Format("{0:F1}", m_RobotIK.fY);
                }
            }
            else if (selectablePictureBox_LegUp_R.Focused)
            {
                textBox_IK_R.BackColor = Color.CornflowerBlue;
                textBox_IK_R.ForeColor = Color.DarkBlue;
                textBox_IK_R.Text = string.Format("{0:F1}", m_RobotIK.fZ);
                
                if (checkPosMr.Checked)
                {
                    textBox_IK_L.BackColor = Color.CornflowerBlue;
                    textBox_IK_L.ForeColor = Color.DarkBlue;
                    textBox_IK_L.Text = string.Format("{0:F1}", m_RobotIK.fZ);
                }
            }
            else
            {
                // With no foot view focused, both IK boxes show grey placeholder text.
                textBox_IK_R.BackColor = Color.WhiteSmoke;
                textBox_IK_R.ForeColor = Color.DimGray;
                textBox_IK_R.Text = string.Format("Foot R");

                textBox_IK_L.BackColor = Color.WhiteSmoke;
                textBox_IK_L.ForeColor = Color.DimGray;
                textBox_IK_L.Text = string.Format("Foot L");
            }

            // 자세 업데이트시 편집 허용 / 제한 상황
            Color ClrActivate      = Color.Gold;
            // Background colour encodes two flags. Gold or beige means torque is on for that axis,
            // tan or light grey means it is off, and the first colour of each pair marks an axis
            // that is editable.
            Color ClrTransparentAct = Color.Tan;
            
            Color ClrDeactivate     = Color.Beige;
            Color ClrTransparentDAct = Color.LightGray;

            Color ClrTextActivate = Color.Black;
            Color ClrTextDeactivate = Color.Gray;

            for (int i = 0; i < Constants.mtMax; i++)
            {
                // An axis under pose capture is locked: its control is disabled and coloured, its
                // edit flag is cleared, and it stops being the selected actuator.
                if (IsPoseCaptureEnable(i) == true)
                {
                    // 포즈 캡쳐가 활성화되어 있는 외부 액추에이터는 편집을 비활성화 한다.
                    RetrieveNumericUpDown(i).Enabled = false;
                    if (motID == i) motID = 255;
                    m_bPOSE_EDIT_ENABLE[i] = false;
                    RetrieveNumericUpDown(i).BackColor = Color.MediumAquamarine;
                    RetrieveNumericUpDown(i).ForeColor = Color.Yellow;
                    continue;
                }
                else
                {
                    RetrieveNumericUpDown(i).Enabled = true;

                    // Text colour shows the move flag: black when the axis is set to move in this
                    // step, grey when it is not.
                    if (m_bPOSE_EDIT_ENABLE[i] == true)
                        RetrieveNumericUpDown(i).BackColor = m_ActEct[actSel].Step[frameSel].bAxTorque[i] ? ClrActivate : ClrTransparentAct;
                    else
                        RetrieveNumericUpDown(i).BackColor = m_ActEct[actSel].Step[frameSel].bAxTorque[i] ? ClrDeactivate : ClrTransparentDAct;
                    RetrieveNumericUpDown(i).ForeColor = m_ActEct[actSel].Step[frameSel].bAxMove[i] ? ClrTextActivate : ClrTextDeactivate;
                }
            }

            // 포즈 캡쳐 영역에 따라 다르게 처리
            bool bAllowed = true;
            // If any of actuators 0-11 is under pose capture, all six foot views and both
            // foot-parallel buttons are disabled. Capture on any other actuator leaves them
            // enabled.
            for (int i = 0; i < 12; i++)
            {
                if (IsPoseCaptureEnable(i))
                {
                    bAllowed = false;
                    break;
                }
            }
            selectablePictureBox_LegUp_L.Enabled = bAllowed;
            selectablePictureBox_LegUp_R.Enabled = bAllowed;
            
            selectablePictureBox_LegSide_L.Enabled = bAllowed;
            selectablePictureBox_LegSide_R.Enabled = bAllowed;
            
            selectablePictureBox_LegFront_L.Enabled = bAllowed;
            selectablePictureBox_LegFront_R.Enabled = bAllowed;

            buttonFootParallel_L.Enabled = bAllowed;
            buttonFootParallel_R.Enabled = bAllowed;

            // Jog Dial 상태 업데이트
            if (motID >= 0 && motID < Constants.mtMax)
            {
                // The jog dial follows the single selected actuator; with no valid motID it is
                // switched off and shows 0.
                UpdateJogDial(true, m_ActEct[actSel].Step[frameSel].nAxPosition[motID]);
            }
            else UpdateJogDial(false, 0);

            // 액추에이터의 활성화(구동) 상태 제어
            if (motID >= 0 && motID < Constants.mtMax)
            {
                // The enable and torque checkboxes mirror bAxMove and bAxTorque of the selected
                // actuator. Without a valid selection they are disabled and unchecked.
                checkActuatorEnable.Enabled = true;
                checkActuatorTorque.Enabled = true;
                checkActuatorEnable.Checked = (m_ActEct[actSel].Step[frameSel].bAxMove[motID]) ? true : false;
                checkActuatorTorque.Checked = (m_ActEct[actSel].Step[frameSel].bAxTorque[motID]) ? true : false;
            }
            else
            {
                checkActuatorEnable.Enabled = false;
                checkActuatorTorque.Enabled = false;
                checkActuatorEnable.Checked = false;
                checkActuatorTorque.Checked = false;
            }

            // 모션 입력 속도 업데이트
            try
            {
                // Same reverse mapping as the timing buttons, with 255 minus the time as the combo
                // box index. Failures are ignored so the media controls below still refresh.
                int itemIdxMtn = 255 - (int)m_ActEct[actSel].Step[frameSel].fMoveTime;
                if (itemIdxMtn < this.motorJogMtnTm.Items.Count)
                    this.motorJogMtnTm.SelectedIndex = itemIdxMtn;
                this.trackBar_MtnTm.Value = (int)m_ActEct[actSel].Step[frameSel].fMoveTime;
            }
            catch (Exception) { }

            // 모션 대기 시간 업데이트;
            try
            {
                int itemIdxStp = 255 - (int)m_ActEct[actSel].Step[frameSel].fStopTime;
                if (itemIdxStp < this.motorJogStTm.Items.Count)
                    this.motorJogStTm.SelectedIndex = itemIdxStp;
                this.trackBar_StTm.Value = (int)m_ActEct[actSel].Step[frameSel].fStopTime;
            }
            catch (Exception) { }

            // 이미지 사용여부
            if (m_ActEct[actSel].Step[frameSel].bEnableImage)
            {
                // Each media flag drives three controls together: its checkbox, its number
                // selector and its push button.
                checkStepImage.Checked = true;
                motorSetStepImage.Enabled = true;
                buttonPushStepImage.Enabled = true;
            }
            else
            {
                checkStepImage.Checked = false;
                motorSetStepImage.Enabled = false;
                buttonPushStepImage.Enabled = false;
            }
            // 이미지 번호
            try { motorSetStepImage.Value = m_ActEct[actSel].Step[frameSel].nImage; } catch (Exception) { }

            // 음원 사용여부
            if (m_ActEct[actSel].Step[frameSel].bEnableSound)
            {
                checkStepSound.Checked = true;
                motorSetStepSound.Enabled = true;
                buttonPushStepSound.Enabled = true;
            }
            else
            {
                checkStepSound.Checked = false;
                motorSetStepSound.Enabled = false;
                buttonPushStepSound.Enabled = false;
            }
            // 음원 번호
            motorSetStepSound.Value = m_ActEct[actSel].Step[frameSel].nSound;

            // LED 사용여부
            if (m_ActEct[actSel].Step[frameSel].bEnableLED)
            {
                checkStepLED.Checked = true;
                motorSetStepLED.Enabled = true;
                buttonPushStepLED.Enabled = true;
            }
            else
            {
                checkStepLED.Checked = false;
                motorSetStepLED.Enabled = false;
                buttonPushStepLED.Enabled = false;
            }
            // LED 패턴 번호
            motorSetStepLED.Value = m_ActEct[actSel].Step[frameSel].nLED;
            // The LED selector takes its background from ClrPlt when the pattern number is a valid
            // palette index; otherwise the previous colours stay.
            int index = m_ActEct[actSel].Step[frameSel].nLED;
            if (index >= 0 && index < ClrPlt.Length)
            {
                motorSetStepLED.BackColor = ClrPlt[index];
                // Text colour is picked from brightness, as the sum of R, G and B against 384. A
                // colour of (200, 200, 0) sums to 400 and gets black text; (0, 0, 255) sums to 255
                // and gets white.
                if (motorSetStepLED.BackColor.R + motorSetStepLED.BackColor.G + motorSetStepLED.BackColor.B > (128 * 3))
                {
                    motorSetStepLED.ForeColor = Color.Black;
                }
                else
                {
                    motorSetStepLED.ForeColor = Color.White;
                }
            }

            // 부저 사용여부
            if (m_ActEct[actSel].Step[frameSel].bEnablePiezo)
            {
                checkStepPiezo.Checked = true;
                motorSetStepPiezo.Enabled = true;
                buttonPushStepPiezo.Enabled = true;
            }
            else
            {
                checkStepPiezo.Checked = false;
                motorSetStepPiezo.Enabled = false;
                buttonPushStepPiezo.Enabled = false;
            }
            // 부저 번호
            motorSetStepPiezo.Value = m_ActEct[actSel].Step[frameSel].nPiezo;
        }

        /// <summary>
        /// Sets the step buttons from the step count and the selection, using the same limits the
        /// handlers check: add below nStepSize_Max, delete when any step exists, move up from index
        /// 1, move down before the last index.
        /// </summary>
        private void UpdateMotionStepEditInput_Status()
        {
            // 스텝추가가 가능한가?
            button_StepAdd.Enabled = m_ActEct[actSel].nStepSize < Constants.nStepSize_Max;
            // 스텝 삭제가 가능한가?
            button_StepDelete.Enabled = (m_ActEct[actSel].nStepSize > 0) ? true : false;
            // 위로 움직임이 가능한가?
            button_StepUp.Enabled = (frameSel > 0) ? true : false;
            // 아래로 움직임이 가능한가?
            button_StepDown.Enabled = (frameSel < m_ActEct[actSel].nStepSize - 1) ? true : false;
        }

        /// <summary>
        /// With bStatusRefresh set, the whole editing panel is first enabled or hidden depending on
        /// whether the action has any steps. UpdatePoseEditControl then runs in every case.
        /// </summary>
        public void UpdatePresentStep(bool bStatusRefresh)
        {
            // 인포메이션 업데이트 하라고 한 경우
            if (bStatusRefresh == true)
            {
                bool bEnable = (m_ActEct[actSel].nStepSize > 0) ? true : false;

                // An empty action has no pose to edit, so the selected actuator is cleared.
                if (!bEnable) motID = 255;

                // 제어기 활성화 여부.
                label_CurrentStep.Enabled = bEnable;
                checkPosMr.Enabled = bEnable;
                if (!bEnable) checkPosMr.Checked = false;

                // For an empty action the capture mode radios are cleared and EnCP(0, 0, 0) is
                // called.
                if (!bEnable) { radioButtonGetUpper.Checked = false; radioButtonGetLower.Checked = false; radioButtonGetAll.Checked = false; EnCP(0, 0, 0); } // 외부 액추에이터의 모션 캡쳐 기능 활성화 해제
                textBox_IK_L.Visible = bEnable;
                textBox_IK_R.Visible = bEnable;
                button_PoseSymmetryConvert.Enabled = bEnable;
                button_StepBasicPose.Enabled = bEnable;
                button_StepRecovery.Enabled = bEnable;

                selectablePictureBox_LegUp_L.Visible = bEnable;
                selectablePictureBox_LegUp_R.Visible = bEnable;
                selectablePictureBox_LegSide_L.Visible = bEnable;
                selectablePictureBox_LegSide_R.Visible = bEnable;
                selectablePictureBox_LegFront_L.Visible = bEnable;
                selectablePictureBox_LegFront_R.Visible = bEnable;
                selectablePictureBox_JogDial.Visible = bEnable;
                button_PositionNeutral.Visible = bEnable;
                
                buttonFootParallel_L.Enabled = bEnable;
                buttonFootParallel_R.Enabled = bEnable;
                
                checkActuatorEnable.Visible = bEnable;
                checkActuatorTorque.Visible = bEnable;
                
                radioButtonGetUpper.Enabled = bEnable;
                radioButtonGetLower.Enabled = bEnable;
                radioButtonGetAll.Enabled = bEnable;
                buttonGetSet.Enabled = bEnable;

                trackBar_MtnTm.Enabled = bEnable;
                trackBar_StTm.Enabled = bEnable;
                motorJogMtnTm.Enabled = bEnable;
                motorJogStTm.Enabled = bEnable;

                motorJogRefAngPitch.Enabled = bEnable;
                motorJogRefAngRoll.Enabled = bEnable;
                button_RetrieveRefAngle.Enabled = bEnable;

                checkStepImage.Enabled = bEnable;
                checkStepSound.Enabled = bEnable;
                checkStepLED.Enabled = bEnable;
                checkStepPiezo.Enabled = bEnable;

                if (!bEnable)
                {
                    motorSetStepImage.Enabled = false;
                    buttonPushStepImage.Enabled = false;

                    motorSetStepSound.Enabled = false;
                    buttonPushStepSound.Enabled = false;

                    motorSetStepLED.Enabled = false;
                    buttonPushStepLED.Enabled = false;

                    motorSetStepPiezo.Enabled = false;
                    buttonPushStepPiezo.Enabled = false;
                }

                buttonFootParallel_L.BackColor = (bEnable) ? Color.IndianRed : Color.Gainsboro;
                buttonFootParallel_R.BackColor = (bEnable) ? Color.IndianRed : Color.Gainsboro;


                // Whether an axis control is visible depends only on m_Robot.bActuator_Activation.
                // For an empty action every control is also zeroed, disabled and greyed out.
                for (int i = 0; i < Constants.mtMax; i++)
                {
                    RetrieveNumericUpDown(i).Visible = m_Robot.bActuator_Activation[i] ? true : false;

                    if (!bEnable)
                    {
                        RetrieveNumericUpDown(i).Enabled = false;
                        RetrieveNumericUpDown(i).Value = 0; 
                        RetrieveNumericUpDown(i).BackColor = Color.LightGray;
                        RetrieveNumericUpDown(i).ForeColor = Color.Gray;
                    }
                }
            }

            // 포즈 에디트 컨트롤을 워드 데이터 출력
            UpdatePoseEditControl();
        }

        // 외부와의 통신시.
        private void DisplayIronPresentStatus(bool bReset)
        {
            // With bReset, every status value is zeroed before display, so the readouts show zero
            // and the battery icon falls to its empty image.
            if (bReset)
            {
                conInputVoltage = 0;
                conCurMotion = 0;
                conNextMotion = 0;
                conAngPitch = 0;
                conAngRoll = 0;
                conAngYaw = 0;
                conPowRemaining = 0;
                conFunctionEnableByte = 0;
            }

            // The voltage goes through the battery percentage, the low-pass filter and the icon,
            // all in DisplayIronInputPowerVoltage.
            DisplayIronInputPowerVoltage(conInputVoltage);

            UpdateUserView(imageControl, conAngPitch, conAngRoll); // 자이로센서 값에 대한 시각화 제공

            // Angles are held in tenths of a degree: 123 is shown as "Pitch 12.3˚".
            textBalancePitch.Text = string.Format("Pitch {0:F1}˚", conAngPitch * (float)0.1);
            textBalanceRoll.Text = string.Format("Roll {0:F1}˚", conAngRoll * (float)0.1);

            // Bit 7 (0x80) of conFunctionEnableByte carries the torque state.
            bool curTorqState = (conFunctionEnableByte & (1 << 7)) != 0 ? true : false;
            // The torque checkbox is rewritten only when it differs from the reported state and
            // gbxMotionList does not have focus.
            if ((checkTotalTorque.Checked != curTorqState) && gbxMotionList.Focused == false)
            {
                // 해당 토크 상황을 업데이트 시킨다.
                checkTotalTorque.Checked = curTorqState;
                checkTotalTorque.Text = resManager.GetString(curTorqState ? "TORQUEON" : "TORQUEOFF", cultureInfo);
                checkTotalTorque.ForeColor = curTorqState ? Color.Black : Color.SlateGray;
                checkTotalTorque.Image = curTorqState ? HumanoidTeachingProgram.Properties.Resources.ActuatorON : HumanoidTeachingProgram.Properties.Resources.ActuatorOFF;
            }
        }

        private int CalculatePowRemaining(int nVoltage)
        {
            int nPercent = 0;
            try
            {
                // Both configured voltages are multiplied by 10 before they are compared with
                // nVoltage.
                int nMaxVoltage = m_Robot.nBatteryFullVoltage * 10;
                int nMinVoltage = m_Robot.nBatteryLowWarningVoltage * 10;

                // The voltage is mapped linearly so that the low-warning level gives 20% and full
                // gives 100%. With full 840, low 700 and input 770: 80 * 70 / 140 + 20 = 60.
                // Integer division truncates, and full equal to low throws a divide-by-zero, which
                // is caught below.
                nPercent = ((100 - 20) * (nVoltage - nMinVoltage) / (nMaxVoltage - nMinVoltage)) + 20;
            }
            catch (Exception)
            {
                nPercent = 0; // 에러인 경우 균일하게 0%를 지정한다.
            }
            // Readings above full or far below the warning level are clamped to 0..100.
            return ((nPercent > 100) ? 100 : ((nPercent < 0) ? 0 : nPercent));
        }

        // 배터리 부분 평균값 처리를 지원하는 변수 및 함수
        public void InitializeLowPassFilterPowRemaining()
        {
            // Resetting both values makes the filtered display start from 0 and climb toward the
            // real level.
            m_filterBatteryRemaining = 0;
            m_outputBatteryRemaining = 0;
        }

        public void InputLPFPowRemaining(int nInput)
        {
            // The filter keeps 16 times the running average: each input replaces one sixteenth of
            // the total. Starting from 0 with a constant 60, the total goes 60, 117, ... and the
            // output goes 3, 7, ..., settling at 60 once the total reaches 960.
            m_filterBatteryRemaining = m_filterBatteryRemaining - (m_filterBatteryRemaining >> 4) + nInput;
            m_outputBatteryRemaining = m_filterBatteryRemaining >> 4;
        }

        public int OutputLPFPowRemaining()
        {
            // Inputs are already limited to 0..100, so this clamp only matters if the filter state
            // is changed elsewhere.
            return ((m_outputBatteryRemaining > 100) ? 100 : ((m_outputBatteryRemaining < 0) ? 0 : m_outputBatteryRemaining));
        }

        private void DisplayIronInputPowerVoltage(int nVoltage)
        {
            // The raw percentage is filtered before display, so short voltage dips move the shown
            // level only slowly.
            int nPowRemaining = CalculatePowRemaining(nVoltage);

            InputLPFPowRemaining(nPowRemaining); // BatteryRemaining LPF 시킴
            nPowRemaining = OutputLPFPowRemaining(); // 평균 Batter 상태

            Bitmap bmp; // 배터리 파워 상황에 따라 다르게 출력
            // The icon is chosen from the filtered level: 0 gives the empty image, above 80, 60,
            // 40 and 20 give the matching images, and 1-20 gives the low image.
            if (nPowRemaining == 0) bmp = new Bitmap(HumanoidTeachingProgram.Properties.Resources.Battery_None);
            else if (nPowRemaining > 80) bmp = new Bitmap(HumanoidTeachingProgram.Properties.Resources.Battery_80);
            else if (nPowRemaining > 60) bmp = new Bitmap(HumanoidTeachingProgram.Properties.Resources.Battery_60);
            else if (nPowRemaining > 40) bmp = new Bitmap(HumanoidTeachingProgram.Properties.Resources.Battery_40);
            else if (nPowRemaining > 20) bmp = new Bitmap(HumanoidTeachingProgram.Properties.Resources.Battery_20);
            else bmp = new Bitmap(HumanoidTeachingProgram.Properties.Resources.Battery_Low);

            // 이미지를 조작하여 전압 및 남아 있는 배터리 양을 표기해 줌.
            Point bmpCenter = new Point(bmp.Width >> 1, bmp.Height >> 1);

            // 디스플레이 출력
            Graphics gBmp;
            // Text is drawn onto a copy of the resource bitmap, centred horizontally and then
            // moved 15 pixels right of the centre.
            Font fntDraw1, fntDraw2;
            SizeF szMsr;
            String strText;
            SolidBrush drawBrush;

            gBmp = Graphics.FromImage(bmp);
            
            // <BATTERY>
            fntDraw1 = new Font("Swis721 BlkCn BT", 9, FontStyle.Regular);
            strText = string.Format("Battery {0} %", nPowRemaining);
            szMsr = gBmp.MeasureString(strText, fntDraw1);
            gBmp.DrawString(strText, fntDraw1, Brushes.Gray, new PointF(bmpCenter.X - ((int)szMsr.Width >> 1) + 15, bmpCenter.Y - 23));
            fntDraw1.Dispose();

            // With nPowRemaining limited to 0..100, red runs from 255 down to 155 and green from 155
            // up to 255, so the box shifts from reddish to greenish as charge rises.
            drawBrush = new SolidBrush(Color.FromArgb(210, 255 - nPowRemaining, nPowRemaining + 155, 225));
            gBmp.FillRectangle(drawBrush, bmpCenter.X - 20, bmpCenter.Y - 4, 70, 25);
            drawBrush.Dispose();

            // <PWR VOLTAGE>
            fntDraw1 = new Font("Swis721 BlkCn BT", 15, FontStyle.Regular);
            // nVoltage is scaled by 0.01 for display, so 770 is shown as "7.7 V".
            strText = string.Format("{0:F1} V", nVoltage * 0.01f);
            szMsr = gBmp.MeasureString(strText, fntDraw1);
            gBmp.DrawString(strText, fntDraw1, Brushes.DarkSlateBlue, new PointF(bmpCenter.X - ((int)szMsr.Width >> 1) + 15, bmpCenter.Y - 3));
            fntDraw1.Dispose();
            
            // 출력 적용.
            gBmp.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // A failed ReplaceImage is ignored and the picture box keeps its old image and size;
            // on success the box is resized to the bitmap.
            try
            {
                ReplaceImage(pictureBoxRobotVoltage, bmp);
                pictureBoxRobotVoltage.Height = bmp.Height;
                pictureBoxRobotVoltage.Width = bmp.Width;
            }
            catch (Exception) { }
            // Only the Graphics object is disposed here; bmp is handed to the picture box through
            // ReplaceImage.
            gBmp.Dispose();
        }

        // 디스플레이 이미지 처리
        public static Image RotateImage(Image image, float fRotDeg)
        {
            // The result has the same size as the input. Rotated parts that fall outside it are
            // clipped, and uncovered areas stay transparent in the new bitmap.
            Bitmap bitmap = new Bitmap(image.Width, image.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            // The translate, rotate and translate-back sequence turns the image about its centre
            // rather than its top-left corner. The caller owns the returned bitmap, and the input
            // image is not disposed.
            graphics.TranslateTransform((float)bitmap.Width / 2, (float)bitmap.Height / 2);
            graphics.RotateTransform(fRotDeg);
            graphics.TranslateTransform(-(float)bitmap.Width / 2, -(float)bitmap.Height / 2);
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graphics.DrawImage(image, new Point(0, 0));
            graphics.Dispose();

            return bitmap;
        }
    }
}
