/*
 * Lets the user preview per-actuator offset and scale trims on the robot and then bake them into
 * every step of the action selected in MainForm. Trim state lives in two arrays indexed by
 * actuator ID, and the grid shows one row per ID, so a row index, an array index and an actuator
 * ID are the same number throughout. Every trimmed position is computed the same way: the stored
 * position times the scale, truncated to int, plus the offset, then clamped to
 * nActuatorPositionAim_Min..nActuatorPositionAim_Max. The constructor sends the whole trimmed
 * frame once, each button then re-sends only the actuators it changed, and only Apply writes the
 * results back into MainForm's data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HumanoidTeachingProgram
{
    public partial class MotionTrimForm : Form
    {
        /// <summary>
        /// Parent window seen as MainForm; the `as` cast yields null for any other form, and the
        /// constructor's preview already dereferences it, so callers must pass a MainForm.
        /// </summary>
        private MainForm srcCom;

        /// <summary>
        /// Offset per actuator ID in position units; the step buttons keep it within -511..511, and
        /// Reset sets it to 0.
        /// </summary>
        public int[] m_nMtnTrmOffset = new int[Constants.mtMax];
        /// <summary>
        /// Scale per actuator ID, 1.0 meaning unchanged; the step buttons keep it within about
        /// 0.50..1.50.
        /// </summary>
        public float[] m_fMtnTrmScale = new float[Constants.mtMax];

        /// <summary>
        /// Order matters: srcCom is set first because the preview reads MainForm's selection, and
        /// InitializeComponent must run before the grid is filled.
        /// </summary>
        public MotionTrimForm(Form parentForm)
        {
            srcCom = parentForm as MainForm;

            InitializeComponent();

            //初始化
            Array.Clear(m_nMtnTrmOffset, 0, m_nMtnTrmOffset.Length);
            // Start from the identity trim so the first preview and the grid show the untrimmed
            // frame.
            for (int i = 0; i < m_fMtnTrmScale.Length; i++)
            {
                m_fMtnTrmScale[i] = 1.0f;
            }

            // Fill the grid from the identity trims before any button can read or write a row.
            UpdateActuatorSelect_DataGridView();

            // Send the full trimmed pose of the selected frame so the robot starts at the pose
            // being trimmed.
            Move_TempTrim_StepPose();
        }


        /// <summary>
        /// Rebuilds the grid as mtMax rows in ID order; every handler relies on row i standing for
        /// actuator i, with column 0 the offset and column 1 the scale.
        /// </summary>
        private void UpdateActuatorSelect_DataGridView()
        {
            dataGridView_ActuatorSelect.Rows.Clear();
            for (int i = 0; i < Constants.mtMax; i++)
            {
                // Offset is shown as a plain integer and scale with two decimals, the same formats
                // the handlers write back.
                dataGridView_ActuatorSelect.Rows.Add(new object[] {m_nMtnTrmOffset[i].ToString(),
                                                                    String.Format("{0:F2}", m_fMtnTrmScale[i])}
                                                                    );

                //預設置中
                System.Windows.Forms.DataGridViewCellStyle rh = dataGridView_ActuatorSelect.Rows[i].HeaderCell.Style;
                // Centre the row header text with no padding; the style is reassigned so the
                // change takes effect on the header cell.
                rh.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                rh.Padding = new Padding(0);
                dataGridView_ActuatorSelect.Rows[i].HeaderCell.Style = rh;

                // Header text is the actuator ID, for example "ID0" or "ID12".
                dataGridView_ActuatorSelect.Rows[i].HeaderCell.Value = String.Format("ID{0:0}", i);

                dataGridView_ActuatorSelect.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Khaki;
            }
            // Drop the selection of the current row so no actuator starts selected and the
            // single-actuator buttons stay disabled; CurrentRow can be null, and the resulting
            // exception is deliberately ignored.
            try
            {
                dataGridView_ActuatorSelect.CurrentRow.Selected = false;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Enables the six single-actuator buttons only while at least one row is selected; the
        /// structure buttons clear the selection, which runs this handler and disables them again.
        /// </summary>
        private void dataGridView_ActuatorSelect_SelectionChanged(object sender, EventArgs e)
        {
            bool enableFlag = false;
            if (dataGridView_ActuatorSelect.SelectedRows.Count > 0)
                enableFlag = true;

            button_ActuatorOffsetTrim_Decrease.Enabled = enableFlag;
            button_ActuatorOffsetTrim_Reset.Enabled = enableFlag;
            button_ActuatorOffsetTrim_Increase.Enabled = enableFlag;

            button_ActuatorScaleTrim_Decrease.Enabled = enableFlag;
            button_ActuatorScaleTrim_Reset.Enabled = enableFlag;
            button_ActuatorScaleTrim_Increase.Enabled = enableFlag;
        }

        /// <summary>
        /// Previews one actuator: trims its stored position in the selected frame and sends only
        /// that actuator, without touching the action data.
        /// </summary>
        private void Move_TempTrimActPos(int nID)
        {
            // An out-of-range action or frame selection makes the preview a silent no-op.
            if (srcCom.actSel < 0 || srcCom.actSel >= Constants.nIronActMax ||
                    srcCom.frameSel < 0 || srcCom.frameSel >= Constants.nStepSize_Max)
                return;

            int nTrimmedPos = srcCom.m_ActEct[srcCom.actSel].Step[srcCom.frameSel].nAxPosition[nID];
            // Scale first, then offset, with the cast truncating toward zero; for example 501 at
            // scale 0.50 gives 250.5, truncated to 250, and offset +2 gives 252, while -3 at scale
            // 0.50 gives -1.
            nTrimmedPos = (int)(nTrimmedPos * m_fMtnTrmScale[nID]);
            nTrimmedPos += m_nMtnTrmOffset[nID];

            // Clamp to the aim range so a large offset or scale never produces a target outside
            // the limits.
            srcCom.m_Execute.MoveActuator_PositionAim(nID, (nTrimmedPos < Constants.nActuatorPositionAim_Min) ? Constants.nActuatorPositionAim_Min : ((nTrimmedPos > Constants.nActuatorPositionAim_Max) ? Constants.nActuatorPositionAim_Max : nTrimmedPos));
        }

        /// <summary>
        /// Previews the whole selected frame by building a standalone step and handing it to
        /// MainForm's single-step move.
        /// </summary>
        private void Move_TempTrim_StepPose()
        {
            if (srcCom.actSel < 0 || srcCom.actSel >= Constants.nIronActMax ||
                    srcCom.frameSel < 0 || srcCom.frameSel >= Constants.nStepSize_Max)
                return;

            // Move time is 150 with no stop time, image, sound, LED and piezo outputs are off, and
            // reference angles are zero, so only the joint targets matter.
            MotionData.MotionStep step = new MotionData.MotionStep();
            step.fMoveTime = 150; step.fStopTime = 0;
            step.nImage = 0; step.nSound = 0; step.nLED = 0; step.nPiezo = 0;
            step.bEnableImage = false; step.bEnableSound = false; step.bEnableLED = false; step.bEnablePiezo = false;
            step.nRefAngle_Pitch = 0; step.nRefAngle_Roll = 0;
            // Writes indices 0..mtMax-1 of nAxPosition, bAxTorque and bAxMove, so each must hold
            // at least mtMax entries.
            for (int i = 0; i < Constants.mtMax; i++)
            {
                int nTrimmedPos = srcCom.m_ActEct[srcCom.actSel].Step[srcCom.frameSel].nAxPosition[i];
                nTrimmedPos = (int)(nTrimmedPos * m_fMtnTrmScale[i]);
                nTrimmedPos += m_nMtnTrmOffset[i];

                step.nAxPosition[i] = (nTrimmedPos < Constants.nActuatorPositionAim_Min) ? Constants.nActuatorPositionAim_Min : ((nTrimmedPos > Constants.nActuatorPositionAim_Max) ? Constants.nActuatorPositionAim_Max : nTrimmedPos);
                // Torque and motion are enabled on every axis so that all actuators go to the
                // trimmed targets.
                step.bAxTorque[i] = true;
                step.bAxMove[i] = true;
            }
            srcCom.StartSingleStepMove(step);
        }


        #region 關閉視窗

        /// <summary>
        /// Bakes the trims into every step 0..nStepSize-1 of the selected action by overwriting the
        /// stored positions, then refreshes MainForm and closes.
        /// </summary>
        private void button_Apply_Click(object sender, EventArgs e)
        {
            // Unlike the preview methods, actSel is used here without a range check.
            for (int i = 0; i < srcCom.m_ActEct[srcCom.actSel].nStepSize; i++)
            {
                for (int j = 0; j < Constants.mtMax; j++)
                {
                    int nTrimmedPos = srcCom.m_ActEct[srcCom.actSel].Step[i].nAxPosition[j];
                    nTrimmedPos = (int)(nTrimmedPos * m_fMtnTrmScale[j]);
                    nTrimmedPos += m_nMtnTrmOffset[j];
                    // Same scale, offset and clamp as the preview, so the saved values match what
                    // was shown on the robot; applying the same trims to already trimmed data
                    // would compound them.
                    srcCom.m_ActEct[srcCom.actSel].Step[i].nAxPosition[j] = (nTrimmedPos < Constants.nActuatorPositionAim_Min) ? Constants.nActuatorPositionAim_Min : ((nTrimmedPos > Constants.nActuatorPositionAim_Max) ? Constants.nActuatorPositionAim_Max : nTrimmedPos);
                }
            }

            // Refresh MainForm's views only after all steps are rewritten so they show the new
            // positions.
            srcCom.UpdateMotionData_ListView(true);
            srcCom.UpdatePresentStep(false);

            Close();
        }

        /// <summary>
        /// Closes without writing the trims into the action data; positions already sent to the
        /// robot by previews are not undone here.
        /// </summary>
        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion


        #region 單軸
        /// <summary>
        /// Gathers the selected row indices by scanning all rows in order; sel is sized by
        /// SelectedRows.Count, so j fills it exactly and row.Index is the actuator ID.
        /// </summary>
        private void button_ActuatorOffsetTrim_Decrease_Click(object sender, EventArgs e)
        {
            int[] sel = new int[dataGridView_ActuatorSelect.SelectedRows.Count];
            for (int i = 0, j = 0; i < dataGridView_ActuatorSelect.Rows.Count; i++)
            {
                DataGridViewRow row = dataGridView_ActuatorSelect.Rows[i];
                if (row.Selected == true)
                    sel[j++] = row.Index;
            }

            // Each selected actuator steps down by 1 and stops at -511; an empty selection does
            // nothing.
            foreach (var selID in sel)
            {
                if (m_nMtnTrmOffset[selID] > -511)
                {
                    m_nMtnTrmOffset[selID]--;
                    // Keep the grid cell in step with the array before the preview move.
                    dataGridView_ActuatorSelect.Rows[selID].Cells[0].Value = m_nMtnTrmOffset[selID].ToString();
                    Move_TempTrimActPos(selID);
                }
            }
        }

        /// <summary>
        /// Same selection scan as the offset decrease; every selected actuator's offset goes back
        /// to 0 with no bound check.
        /// </summary>
        private void button_ActuatorOffsetTrim_Reset_Click(object sender, EventArgs e)
        {
            int[] sel = new int[dataGridView_ActuatorSelect.SelectedRows.Count];
            for (int i = 0, j = 0; i < dataGridView_ActuatorSelect.Rows.Count; i++)
            {
                DataGridViewRow row = dataGridView_ActuatorSelect.Rows[i];
                if (row.Selected == true)
                    sel[j++] = row.Index;
            }

            foreach (var selID in sel)
            {
                m_nMtnTrmOffset[selID] = 0;
                dataGridView_ActuatorSelect.Rows[selID].Cells[0].Value = (m_nMtnTrmOffset[selID]).ToString();
                Move_TempTrimActPos(selID);
            }
        }

        /// <summary>
        /// Same selection scan; each selected offset steps up by 1 and stops at 511.
        /// </summary>
        private void button_ActuatorOffsetTrim_Increase_Click(object sender, EventArgs e)
        {
            int[] sel = new int[dataGridView_ActuatorSelect.SelectedRows.Count];
            for (int i = 0, j = 0; i < dataGridView_ActuatorSelect.Rows.Count; i++)
            {
                DataGridViewRow row = dataGridView_ActuatorSelect.Rows[i];
                if (row.Selected == true)
                    sel[j++] = row.Index;
            }

            foreach (var selID in sel)
            {
                if (m_nMtnTrmOffset[selID] < 511)
                {
                    m_nMtnTrmOffset[selID]++;
                    dataGridView_ActuatorSelect.Rows[selID].Cells[0].Value = (m_nMtnTrmOffset[selID]).ToString();
                    Move_TempTrimActPos(selID);
                }
            }
        }

        /// <summary>
        /// Same selection scan; each selected scale drops by 0.01 while above 0.505, for example
        /// 0.51 becomes 0.50 and then stops, and the half-step threshold tolerates float rounding.
        /// </summary>
        private void button_ActuatorScaleTrim_Decrease_Click(object sender, EventArgs e)
        {
            int[] sel = new int[dataGridView_ActuatorSelect.SelectedRows.Count];
            for (int i = 0, j = 0; i < dataGridView_ActuatorSelect.Rows.Count; i++)
            {
                DataGridViewRow row = dataGridView_ActuatorSelect.Rows[i];
                if (row.Selected == true)
                    sel[j++] = row.Index;
            }

            foreach (var selID in sel)
            {
                if (m_fMtnTrmScale[selID] > 0.505f)
                {
                    m_fMtnTrmScale[selID] -= 0.01f;
                    dataGridView_ActuatorSelect.Rows[selID].Cells[1].Value = String.Format("{0:F2}", m_fMtnTrmScale[selID]);
                    Move_TempTrimActPos(selID);
                }
            }
        }

        /// <summary>
        /// Same selection scan; every selected scale goes back to exactly 1.0.
        /// </summary>
        private void button_ActuatorScaleTrim_Reset_Click(object sender, EventArgs e)
        {
            int[] sel = new int[dataGridView_ActuatorSelect.SelectedRows.Count];
            for (int i = 0, j = 0; i < dataGridView_ActuatorSelect.Rows.Count; i++)
            {
                DataGridViewRow row = dataGridView_ActuatorSelect.Rows[i];
                if (row.Selected == true)
                    sel[j++] = row.Index;
            }

            foreach (var selID in sel)
            {
                m_fMtnTrmScale[selID] = 1.0f;
                dataGridView_ActuatorSelect.Rows[selID].Cells[1].Value = String.Format("{0:F2}", m_fMtnTrmScale[selID]);
                Move_TempTrimActPos(selID);
            }
        }

        /// <summary>
        /// Same selection scan; each selected scale rises by 0.01 while below 1.495, so 1.49
        /// becomes 1.50 and then stops.
        /// </summary>
        private void button_ActuatorScaleTrim_Increase_Click(object sender, EventArgs e)
        {
            int[] sel = new int[dataGridView_ActuatorSelect.SelectedRows.Count];
            for (int i = 0, j = 0; i < dataGridView_ActuatorSelect.Rows.Count; i++)
            {
                DataGridViewRow row = dataGridView_ActuatorSelect.Rows[i];
                if (row.Selected == true)
                    sel[j++] = row.Index;
            }

            foreach (var selID in sel)
            {
                if (m_fMtnTrmScale[selID] < 1.495f)
                {
                    m_fMtnTrmScale[selID] += 0.01f;
                    dataGridView_ActuatorSelect.Rows[selID].Cells[1].Value = String.Format("{0:F2}", m_fMtnTrmScale[selID]);
                    Move_TempTrimActPos(selID);
                }
            }
        }
        #endregion


        #region 結構

        /// <summary>
        /// Clears the grid selection and current cell first so the single-actuator buttons disable
        /// and no row appears selected while fixed IDs are changed.
        /// </summary>
        private void button_LegHeightTrim_Decrease_Click(object sender, EventArgs e)
        {
            dataGridView_ActuatorSelect.ClearSelection();
            dataGridView_ActuatorSelect.CurrentCell = null;

            // Each ID in selID_Pitch gains 1, bounded at 511 individually.
            int[] selID_Pitch = { 2, 4, 8, 10 };
            foreach (var selID in selID_Pitch)
            {
                if (m_nMtnTrmOffset[selID] < 511)
                {
                    m_nMtnTrmOffset[selID]++;
                    dataGridView_ActuatorSelect.Rows[selID].Cells[0].Value = (m_nMtnTrmOffset[selID]).ToString();
                    Move_TempTrimActPos(selID);
                }
            }

            // Each ID in selID_Knee loses 2 while above -510, so an even offset stops at -510 and
            // an odd one such as -509 can reach -511 but no lower.
            int[] selID_Knee = { 3, 9 };
            foreach (var selID in selID_Knee)
            {
                if (m_nMtnTrmOffset[selID] > -510)
                {
                    m_nMtnTrmOffset[selID] -= 2;
                    dataGridView_ActuatorSelect.Rows[selID].Cells[0].Value = (m_nMtnTrmOffset[selID]).ToString();
                    Move_TempTrimActPos(selID);
                }
            }
        }

        /// <summary>
        /// Mirror of the leg height decrease: selID_Pitch IDs lose 1 down to -511 and selID_Knee
        /// IDs gain 2 while below 510.
        /// </summary>
        private void button_LegHeightTrim_Increase_Click(object sender, EventArgs e)
        {
            dataGridView_ActuatorSelect.ClearSelection();
            dataGridView_ActuatorSelect.CurrentCell = null;

            int[] selID_Pitch = { 2, 4, 8, 10 };
            foreach (var selID in selID_Pitch)
            {
                if (m_nMtnTrmOffset[selID] > -511)
                {
                    m_nMtnTrmOffset[selID]--;
                    dataGridView_ActuatorSelect.Rows[selID].Cells[0].Value = (m_nMtnTrmOffset[selID]).ToString();
                    Move_TempTrimActPos(selID);
                }
            }

            int[] selID_Knee = { 3, 9 };
            foreach (var selID in selID_Knee)
            {
                // From an even offset this stops at 510; an odd one such as 509 can reach 511.
                if (m_nMtnTrmOffset[selID] < 510)
                {
                    m_nMtnTrmOffset[selID] += 2;
                    dataGridView_ActuatorSelect.Rows[selID].Cells[0].Value = (m_nMtnTrmOffset[selID]).ToString();
                    Move_TempTrimActPos(selID);
                }
            }
        }

        /// <summary>
        /// Moves IDs 4 and 10 together down by 1, each bounded at -511 on its own, so one can stop
        /// while the other still moves.
        /// </summary>
        private void button_LegAnkleTrim_Decrease_Click(object sender, EventArgs e)
        {
            dataGridView_ActuatorSelect.ClearSelection();
            dataGridView_ActuatorSelect.CurrentCell = null;

            int[] selID = { 4, 10 };
            foreach (var selID_single in selID)
            {
                if (m_nMtnTrmOffset[selID_single] > -511)
                {
                    m_nMtnTrmOffset[selID_single]--;
                    dataGridView_ActuatorSelect.Rows[selID_single].Cells[0].Value = (m_nMtnTrmOffset[selID_single]).ToString();
                    Move_TempTrimActPos(selID_single);
                }
            }
        }

        /// <summary>
        /// Moves IDs 4 and 10 together up by 1, each bounded at 511 on its own.
        /// </summary>
        private void button_LegAnkleTrim_Increase_Click(object sender, EventArgs e)
        {
            dataGridView_ActuatorSelect.ClearSelection();
            dataGridView_ActuatorSelect.CurrentCell = null;

            int[] selID = { 4, 10 };
            foreach (var selID_single in selID)
            {
                if (m_nMtnTrmOffset[selID_single] < 511)
                {
                    m_nMtnTrmOffset[selID_single]++;
                    dataGridView_ActuatorSelect.Rows[selID_single].Cells[0].Value = (m_nMtnTrmOffset[selID_single]).ToString();
                    Move_TempTrimActPos(selID_single);
                }
            }
        }

        /// <summary>
        /// Moves IDs 2 and 8 together down by 1, each bounded at -511 on its own.
        /// </summary>
        private void button_LegThighTrim_Decrease_Click(object sender, EventArgs e)
        {
            dataGridView_ActuatorSelect.ClearSelection();
            dataGridView_ActuatorSelect.CurrentCell = null;

            int[] selID = { 2, 8 };
            foreach (var selID_single in selID)
            {
                if (m_nMtnTrmOffset[selID_single] > -511)
                {
                    m_nMtnTrmOffset[selID_single]--;
                    dataGridView_ActuatorSelect.Rows[selID_single].Cells[0].Value = (m_nMtnTrmOffset[selID_single]).ToString();
                    Move_TempTrimActPos(selID_single);
                }
            }
        }

        /// <summary>
        /// Moves IDs 2 and 8 together up by 1, each bounded at 511 on its own.
        /// </summary>
        private void button_LegThighTrim_Increase_Click(object sender, EventArgs e)
        {
            dataGridView_ActuatorSelect.ClearSelection();
            dataGridView_ActuatorSelect.CurrentCell = null;

            int[] selID = { 2, 8 };
            foreach (var selID_single in selID)
            {
                if (m_nMtnTrmOffset[selID_single] < 511)
                {
                    m_nMtnTrmOffset[selID_single]++;
                    dataGridView_ActuatorSelect.Rows[selID_single].Cells[0].Value = (m_nMtnTrmOffset[selID_single]).ToString();
                    Move_TempTrimActPos(selID_single);
                }
            }
        }

        /// <summary>
        /// Moves IDs 12 and 17 together down by 1; these indices require mtMax of at least 18 grid
        /// rows and array entries.
        /// </summary>
        private void button_ShoulderTrim_Decrease_Click(object sender, EventArgs e)
        {
            dataGridView_ActuatorSelect.ClearSelection();
            dataGridView_ActuatorSelect.CurrentCell = null;

            int[] selID = { 12, 17 };
            foreach (var selID_single in selID)
            {
                if (m_nMtnTrmOffset[selID_single] > -511)
                {
                    m_nMtnTrmOffset[selID_single]--;
                    dataGridView_ActuatorSelect.Rows[selID_single].Cells[0].Value = (m_nMtnTrmOffset[selID_single]).ToString();
                    Move_TempTrimActPos(selID_single);
                }
            }
        }

        /// <summary>
        /// Moves IDs 12 and 17 together up by 1, each bounded at 511 on its own.
        /// </summary>
        private void button_ShoulderTrim_Increase_Click(object sender, EventArgs e)
        {
            dataGridView_ActuatorSelect.ClearSelection();
            dataGridView_ActuatorSelect.CurrentCell = null;

            int[] selID = { 12, 17 };
            foreach (var selID_single in selID)
            {
                if (m_nMtnTrmOffset[selID_single] < 511)
                {
                    m_nMtnTrmOffset[selID_single]++;
                    dataGridView_ActuatorSelect.Rows[selID_single].Cells[0].Value = (m_nMtnTrmOffset[selID_single]).ToString();
                    Move_TempTrimActPos(selID_single);
                }
            }
        }

        /// <summary>
        /// Moves ID 2 and ID 4 in opposite directions by 1 each; the bounds are checked separately,
        /// so once one hits its limit the other keeps moving and the pair no longer changes evenly.
        /// </summary>
        private void button_LeftFootForwardTrim_Decrease_Click(object sender, EventArgs e)
        {
            dataGridView_ActuatorSelect.ClearSelection();
            dataGridView_ActuatorSelect.CurrentCell = null;

            int selID_HipPitch = 2;
            if (m_nMtnTrmOffset[selID_HipPitch] > -511)
            {
                m_nMtnTrmOffset[selID_HipPitch]--;
                dataGridView_ActuatorSelect.Rows[selID_HipPitch].Cells[0].Value = (m_nMtnTrmOffset[selID_HipPitch]).ToString();
                Move_TempTrimActPos(selID_HipPitch);
            }

            int selID_AnklePitch = 4;
            if (m_nMtnTrmOffset[selID_AnklePitch] < 511)
            {
                m_nMtnTrmOffset[selID_AnklePitch]++;
                dataGridView_ActuatorSelect.Rows[selID_AnklePitch].Cells[0].Value = (m_nMtnTrmOffset[selID_AnklePitch]).ToString();
                Move_TempTrimActPos(selID_AnklePitch);
            }
        }

        /// <summary>
        /// Reverse of the left forward decrease: ID 2 up by 1 to 511 and ID 4 down by 1 to -511.
        /// </summary>
        private void button_LeftFootForwardTrim_Increase_Click(object sender, EventArgs e)
        {
            dataGridView_ActuatorSelect.ClearSelection();
            dataGridView_ActuatorSelect.CurrentCell = null;

            int selID_HipPitch = 2;
            if (m_nMtnTrmOffset[selID_HipPitch] < 511)
            {
                m_nMtnTrmOffset[selID_HipPitch]++;
                dataGridView_ActuatorSelect.Rows[selID_HipPitch].Cells[0].Value = (m_nMtnTrmOffset[selID_HipPitch]).ToString();
                Move_TempTrimActPos(selID_HipPitch);
            }

            int selID_AnklePitch = 4;
            if (m_nMtnTrmOffset[selID_AnklePitch] > -511)
            {
                m_nMtnTrmOffset[selID_AnklePitch]--;
                dataGridView_ActuatorSelect.Rows[selID_AnklePitch].Cells[0].Value = (m_nMtnTrmOffset[selID_AnklePitch]).ToString();
                Move_TempTrimActPos(selID_AnklePitch);
            }
        }

        /// <summary>
        /// Moves ID 1 down and ID 5 up by 1, each bounded separately at -511 and 511.
        /// </summary>
        private void button_LeftFootSideTrim_Decrease_Click(object sender, EventArgs e)
        {
            dataGridView_ActuatorSelect.ClearSelection();
            dataGridView_ActuatorSelect.CurrentCell = null;

            int selID_HipRoll = 1;
            if (m_nMtnTrmOffset[selID_HipRoll] > -511)
            {
                m_nMtnTrmOffset[selID_HipRoll]--;
                dataGridView_ActuatorSelect.Rows[selID_HipRoll].Cells[0].Value = (m_nMtnTrmOffset[selID_HipRoll]).ToString();
                Move_TempTrimActPos(selID_HipRoll);
            }

            int selID_AnkleRoll = 5;
            if (m_nMtnTrmOffset[selID_AnkleRoll] < 511)
            {
                m_nMtnTrmOffset[selID_AnkleRoll]++;
                dataGridView_ActuatorSelect.Rows[selID_AnkleRoll].Cells[0].Value = (m_nMtnTrmOffset[selID_AnkleRoll]).ToString();
                Move_TempTrimActPos(selID_AnkleRoll);
            }
        }

        /// <summary>
        /// Reverse of the left side decrease: ID 1 up and ID 5 down by 1.
        /// </summary>
        private void button_LeftFootSideTrim_Increase_Click(object sender, EventArgs e)
        {
            dataGridView_ActuatorSelect.ClearSelection();
            dataGridView_ActuatorSelect.CurrentCell = null;

            int selID_HipRoll = 1;
            if (m_nMtnTrmOffset[selID_HipRoll] < 511)
            {
                m_nMtnTrmOffset[selID_HipRoll]++;
                dataGridView_ActuatorSelect.Rows[selID_HipRoll].Cells[0].Value = (m_nMtnTrmOffset[selID_HipRoll]).ToString();
                Move_TempTrimActPos(selID_HipRoll);
            }

            int selID_AnkleRoll = 5;
            if (m_nMtnTrmOffset[selID_AnkleRoll] > -511)
            {
                m_nMtnTrmOffset[selID_AnkleRoll]--;
                dataGridView_ActuatorSelect.Rows[selID_AnkleRoll].Cells[0].Value = (m_nMtnTrmOffset[selID_AnkleRoll]).ToString();
                Move_TempTrimActPos(selID_AnkleRoll);
            }
        }

        /// <summary>
        /// Same pattern as the left forward decrease using IDs 8 and 10: ID 8 down, ID 10 up.
        /// </summary>
        private void button_RightFootForwardTrim_Decrease_Click(object sender, EventArgs e)
        {
            dataGridView_ActuatorSelect.ClearSelection();
            dataGridView_ActuatorSelect.CurrentCell = null;

            int selID_HipPitch = 8;
            if (m_nMtnTrmOffset[selID_HipPitch] > -511)
            {
                m_nMtnTrmOffset[selID_HipPitch]--;
                dataGridView_ActuatorSelect.Rows[selID_HipPitch].Cells[0].Value = (m_nMtnTrmOffset[selID_HipPitch]).ToString();
                Move_TempTrimActPos(selID_HipPitch);
            }

            int selID_AnklePitch = 10;
            if (m_nMtnTrmOffset[selID_AnklePitch] < 511)
            {
                m_nMtnTrmOffset[selID_AnklePitch]++;
                dataGridView_ActuatorSelect.Rows[selID_AnklePitch].Cells[0].Value = (m_nMtnTrmOffset[selID_AnklePitch]).ToString();
                Move_TempTrimActPos(selID_AnklePitch);
            }
        }

        /// <summary>
        /// Reverse of the right forward decrease: ID 8 up and ID 10 down by 1.
        /// </summary>
        private void button_RightFootForwardTrim_Increase_Click(object sender, EventArgs e)
        {
            dataGridView_ActuatorSelect.ClearSelection();
            dataGridView_ActuatorSelect.CurrentCell = null;

            int selID_HipPitch = 8;
            if (m_nMtnTrmOffset[selID_HipPitch] < 511)
            {
                m_nMtnTrmOffset[selID_HipPitch]++;
                dataGridView_ActuatorSelect.Rows[selID_HipPitch].Cells[0].Value = (m_nMtnTrmOffset[selID_HipPitch]).ToString();
                Move_TempTrimActPos(selID_HipPitch);
            }

            int selID_AnklePitch = 10;
            if (m_nMtnTrmOffset[selID_AnklePitch] > -511)
            {
                m_nMtnTrmOffset[selID_AnklePitch]--;
                dataGridView_ActuatorSelect.Rows[selID_AnklePitch].Cells[0].Value = (m_nMtnTrmOffset[selID_AnklePitch]).ToString();
                Move_TempTrimActPos(selID_AnklePitch);
            }
        }

        /// <summary>
        /// Same pattern as the left side decrease using IDs 7 and 11: ID 7 down, ID 11 up.
        /// </summary>
        private void button_RightFootSideTrim_Decrease_Click(object sender, EventArgs e)
        {
            dataGridView_ActuatorSelect.ClearSelection();
            dataGridView_ActuatorSelect.CurrentCell = null;

            int selID_HipRoll = 7;
            if (m_nMtnTrmOffset[selID_HipRoll] > -511)
            {
                m_nMtnTrmOffset[selID_HipRoll]--;
                dataGridView_ActuatorSelect.Rows[selID_HipRoll].Cells[0].Value = (m_nMtnTrmOffset[selID_HipRoll]).ToString();
                Move_TempTrimActPos(selID_HipRoll);
            }

            int selID_AnkleRoll = 11;
            if (m_nMtnTrmOffset[selID_AnkleRoll] < 511)
            {
                m_nMtnTrmOffset[selID_AnkleRoll]++;
                dataGridView_ActuatorSelect.Rows[selID_AnkleRoll].Cells[0].Value = (m_nMtnTrmOffset[selID_AnkleRoll]).ToString();
                Move_TempTrimActPos(selID_AnkleRoll);
            }
        }

        /// <summary>
        /// Reverse of the right side decrease: ID 7 up and ID 11 down by 1, each bounded
        /// separately.
        /// </summary>
        private void button_RightFootSideTrim_Increase_Click(object sender, EventArgs e)
        {
            dataGridView_ActuatorSelect.ClearSelection();
            dataGridView_ActuatorSelect.CurrentCell = null;

            int selID_HipRoll = 7;
            if (m_nMtnTrmOffset[selID_HipRoll] < 511)
            {
                m_nMtnTrmOffset[selID_HipRoll]++;
                dataGridView_ActuatorSelect.Rows[selID_HipRoll].Cells[0].Value = (m_nMtnTrmOffset[selID_HipRoll]).ToString();
                Move_TempTrimActPos(selID_HipRoll);
            }

            int selID_AnkleRoll = 11;
            if (m_nMtnTrmOffset[selID_AnkleRoll] > -511)
            {
                m_nMtnTrmOffset[selID_AnkleRoll]--;
                dataGridView_ActuatorSelect.Rows[selID_AnkleRoll].Cells[0].Value = (m_nMtnTrmOffset[selID_AnkleRoll]).ToString();
                Move_TempTrimActPos(selID_AnkleRoll);
            }
        }
        #endregion

    }
}
