/*
 * Edits the properties of one motion held by the parent MainForm, the entry m_ActEct[actSel], in a
 * small dialog: a repeat section with start step, end step, speed rate and count, a stiffness
 * value, and five on/off flags. The constructor builds the rate list and then calls
 * UpdateMotionPropertyControl_Status, which copies the stored record into the controls and enables
 * or greys the repeat controls from bRepeatEnable. After that, each control handler clamps its
 * value and writes it straight back into the same shared record, so there is no separate save step
 * and closing the window keeps every change. Paired controls (the rate track bar and rate list,
 * and the stiffness track bar and spinner) keep each other in step through their change events.
 * Edits to the repeat flag or the step range also refresh the parent's list view.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HumanoidTeachingProgram
{
    /// <summary>
    /// '모션 속성' 창 객체
    /// </summary>
    public class MotionPropertyForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 부모 Form (상위단 관리 Form)
        /// </summary>
        private MainForm srcCom;

        #region " Windows Form을 설계하는데 필요한 변수입니다. "

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose only
        /// reaches base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its stored flag decides, in UpdateMotionPropertyControl_Status, whether the repeat
        /// labels and inputs below are enabled or greyed.
        /// </summary>
        private System.Windows.Forms.CheckBox checkMotionRepeat_Enable;
        private System.Windows.Forms.Label label_RepeatStartStep;
        private System.Windows.Forms.Label label_RepeatEndStep;
        /// <summary>
        /// The designer gives both step spinners a range of 1..23. Their handlers narrow it further
        /// against the motion's step count and against each other.
        /// </summary>
        private System.Windows.Forms.NumericUpDown motorSetRepeatStartStep;
        private System.Windows.Forms.NumericUpDown motorSetRepeatEndStep;
        private System.Windows.Forms.Label label_RepeatAccelRate;
        private System.Windows.Forms.Label label_RepeatAccelCount;
        private System.Windows.Forms.GroupBox gbxMotionRepeat;
        /// <summary>
        /// The track bar and the list show the same repeat rate. The track bar holds the raw value
        /// 100..250, and the list shows it as a multiplier at index 250 - rate. Each control's
        /// handler moves the other one.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar_RepeatAccelRate;
        private System.Windows.Forms.DomainUpDown motorJogRepeatAccelRate;
        /// <summary>
        /// The designer range is 0..15, since Minimum keeps its default of 0.
        /// </summary>
        private System.Windows.Forms.NumericUpDown motorSetRepeatAccelCount;
        private System.Windows.Forms.Label label_MotionStiffness;
        /// <summary>
        /// The stiffness track bar, spinner and label are all hidden by the designer (Visible =
        /// false). Both inputs have the range 1..63.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar_MotionStiffness;
        private System.Windows.Forms.NumericUpDown motorSetMotionStiffness;
        /// <summary>
        /// The five flag boxes are wired to Click, not CheckedChanged. Setting Checked from code
        /// raises no Click, so loading the form does not write these flags back.
        /// </summary>
        private System.Windows.Forms.CheckBox checkMotionBalanceControl;
        private System.Windows.Forms.CheckBox checkMotionAutoRecovery;
        private System.Windows.Forms.CheckBox checkMotionFirstStepAutoCalculate;
        private System.Windows.Forms.CheckBox checkMotionRepeat_LowerPoseExchange;
        private System.Windows.Forms.CheckBox checkMotionRepeat_UpperPoseExchange;
        private System.Windows.Forms.Button button_Close;
        #endregion

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="parentForm">부모 Form</param>
        public MotionPropertyForm(System.Windows.Forms.Form parentForm)
        {
            // If the parent is not a MainForm, the cast gives null, and
            // UpdateMotionPropertyControl_Status below then throws NullReferenceException on its
            // first access. actSel must also index a valid entry of m_ActEct.
            srcCom = parentForm as MainForm;

            //
            // Windows Form 디자이너에 Form을 초기화하는데 필요합니다.
            //
            InitializeComponent();

            // 2.50배속 ~ 1.00배속 까지 속도 향상 비율(=가속도율)을 지정
            for (int i = 250; i >= 100; i--)
            {
                // Rate i is added at index 250 - i, so the list runs from index 0 = "2.50 x"
                // down to index 150 = "1.00 x", 151 items in all. The handlers rely on this with
                // idx = 250 - rate. For example, a rate of 175 maps to index 75, which shows "1.75
                // x".
                motorJogRepeatAccelRate.Items.Add(string.Format("{0:F2} x", i * (double)0.01f));
            }

            //
            // InitializeComponent() 호출 이후 생성자 코드를 추가합니다.
            //
            UpdateMotionPropertyControl_Status();
        }

        /// <summary>
        /// Close Button의 Click Event를 처리합니다.
        /// </summary>
        private void button_Close_Click(object sender, System.EventArgs e)
        {
            //창 닫기
            this.Close();
        }

        /// <summary>
        /// 동작 관련 속성 정보 변경
        /// </summary>
        private void UpdateMotionPropertyControl_Status()
        {
            //-----[동작 구간 반복 재생]--------------------------
            // 동작 구간 반복 재생 사용 여부
            if (srcCom.m_ActEct[srcCom.actSel].bRepeatEnable == true)
            {
                // Colours match the designer defaults when repeat is on, and everything turns
                // Gainsboro when it is off. The rate track bar is only enabled or disabled; its
                // colour is not changed.
                this.checkMotionRepeat_Enable.Checked = true;
                this.label_RepeatStartStep.Enabled = true;
                this.label_RepeatEndStep.Enabled = true;
                this.label_RepeatAccelRate.Enabled = true;
                this.label_RepeatAccelCount.Enabled = true;
                this.motorSetRepeatStartStep.Enabled = true;
                this.motorSetRepeatEndStep.Enabled = true;
                this.motorSetRepeatAccelCount.Enabled = true;
                this.motorJogRepeatAccelRate.Enabled = true;
                this.trackBar_RepeatAccelRate.Enabled = true;
                this.motorSetRepeatStartStep.BackColor = Color.LightGoldenrodYellow;
                this.motorSetRepeatEndStep.BackColor = Color.LightGoldenrodYellow;
                this.motorSetRepeatAccelCount.BackColor = Color.Khaki;
                this.motorJogRepeatAccelRate.BackColor = Color.LightGreen;
            }
            else
            {
                // The check box is written here too, because this method also runs after the
                // enable click and must reflect a vetoed request.
                this.checkMotionRepeat_Enable.Checked = false;
                this.label_RepeatStartStep.Enabled = false;
                this.label_RepeatEndStep.Enabled = false;
                this.label_RepeatAccelRate.Enabled = false;
                this.label_RepeatAccelCount.Enabled = false;
                this.motorSetRepeatStartStep.Enabled = false;
                this.motorSetRepeatEndStep.Enabled = false;
                this.motorSetRepeatAccelCount.Enabled = false;
                this.motorJogRepeatAccelRate.Enabled = false;
                this.trackBar_RepeatAccelRate.Enabled = false;
                this.motorSetRepeatStartStep.BackColor = Color.Gainsboro;
                this.motorSetRepeatEndStep.BackColor = Color.Gainsboro;
                this.motorSetRepeatAccelCount.BackColor = Color.Gainsboro;
                this.motorJogRepeatAccelRate.BackColor = Color.Gainsboro;
            }
            // 동작 구간 반복 재생 구간 / 횟수(Count) / 배속(Acceleration) 정보
            this.motorSetRepeatStartStep.Value = srcCom.m_ActEct[srcCom.actSel].nRepeat_StartStep;
            // Assigning the start step on the line above already ran
            // motorSetRepeatStartStep_ValueChanged if the value changed. That handler clamps it
            // against the stored end step, stores it and refreshes the parent list. This line does
            // the same for the end step against the freshly stored start. A stored step outside
            // 1..23 makes NumericUpDown throw ArgumentOutOfRangeException.
            this.motorSetRepeatEndStep.Value = srcCom.m_ActEct[srcCom.actSel].nRepeat_EndStep;
            // A stored count outside 0..15 throws here in the same way. When the value changes,
            // its handler stores the same number back.
            this.motorSetRepeatAccelCount.Value = srcCom.m_ActEct[srcCom.actSel].nRepeat_AccelCount;
            // When the value changes, trackBar_RepeatAccelRate_ValueChanged runs and selects the
            // matching list item. If the stored rate equals the track bar's current value, no
            // event fires, and the try block below is what selects the item. For example, on the
            // first load with a stored 100, the track bar already holds 100 from the designer, so
            // index 150 is set below.
            this.trackBar_RepeatAccelRate.Value = srcCom.m_ActEct[srcCom.actSel].nRepeat_AccelRate;
            // 속도 향상 비율(=가속도율)
            try
            {
                // The stored rate maps to a list index as 250 - rate; a rate of 120 gives index
                // 30, which is "1.20 x". A rate outside 100..250 has already made the TrackBar
                // assignment above throw, so the index here is always 0..150 and the empty catch
                // is never reached.
                int idx = 250 - srcCom.m_ActEct[srcCom.actSel].nRepeat_AccelRate;
                if (idx < this.motorJogRepeatAccelRate.Items.Count)
                {
                    this.motorJogRepeatAccelRate.SelectedIndex = idx;
                }
            }
            catch (Exception)
            {
            }

            //-----[스테이트 강성 제어]-----------------------
            // 사전 처리
            int mValue = srcCom.m_ActEct[srcCom.actSel].nStiffness;
            // The clamp keeps 1..63, which is also the range of both stiffness controls, so the
            // range checks in the next two assignments never change the value. For example, a
            // stored 80 becomes 63.
            if (mValue > 63) { mValue = 63; }
            else if (mValue < 1) { mValue = 1; }
            // 강성값 (범위 값으로 보정)
            this.trackBar_MotionStiffness.Value = (mValue > this.trackBar_MotionStiffness.Maximum) ? this.trackBar_MotionStiffness.Maximum
                                                : (mValue < this.trackBar_MotionStiffness.Minimum) ? this.trackBar_MotionStiffness.Minimum : mValue;
            // Setting the track bar above fires its handler when the value differs, and that
            // handler writes the clamped stiffness into the record and sets this spinner. So
            // loading rewrites an out-of-range value. A stored 0 becomes 1 because the track bar
            // moves from its designer 63 to 1. A stored 80 becomes 63 because this spinner moves
            // from its designer 1 to 63 and its own handler stores it.
            this.motorSetMotionStiffness.Value = (mValue > this.motorSetMotionStiffness.Maximum) ? this.motorSetMotionStiffness.Maximum
                                                : (mValue < this.motorSetMotionStiffness.Minimum) ? this.motorSetMotionStiffness.Minimum : mValue;

            //-----[기타]--------------------------
            // 밸런스 제어 사용 여부
            checkMotionBalanceControl.Checked = srcCom.m_ActEct[srcCom.actSel].bBalanceControl;
            // 동작 불균형 발생시 복원 사용 여부
            checkMotionAutoRecovery.Checked = srcCom.m_ActEct[srcCom.actSel].bAutoRecovery;
            // 첫번째 스텝 이동 시간 자동 계산 여부
            checkMotionFirstStepAutoCalculate.Checked = srcCom.m_ActEct[srcCom.actSel].bFirstStepAutoCalculate;
            // 반복 재생 구간 - 하체 좌우 자세 교환 여부
            checkMotionRepeat_LowerPoseExchange.Checked = srcCom.m_ActEct[srcCom.actSel].bRepeat_LowerPoseConversion;
            // 반복 재생 구간 - 상체 좌우 자세 교환 여부
            checkMotionRepeat_UpperPoseExchange.Checked = srcCom.m_ActEct[srcCom.actSel].bRepeat_UpperPoseConversion;
        }

        #region " Motion Repeat 관련 이벤트 핸들러 "

        /// <summary>
        /// 동작 구간 반복 재생 여부 CheckBox의 Click Event를 처리합니다.
        /// </summary>
        private void checkMotionRepeat_Enable_Click(object sender, System.EventArgs e)
        {
            // CheckBox toggles Checked before raising Click, so Checked here is already the state
            // the user just chose.
            if (checkMotionRepeat_Enable.Checked)
            {
                // A motion with fewer than two steps has no range 1..nStepSize-1 to repeat. The
                // box is unchecked before the flag is stored, so the record stays false.
                if (srcCom.m_ActEct[srcCom.actSel].nStepSize < 2)
                {   // 스텝크기가 2미만인 경우는 반복재생 안됨
                    checkMotionRepeat_Enable.Checked = false;
                    MessageBox.Show("동작의 스텝 크기가 2 이상인 경우에만 동작 구간 반복이 가능합니다." +
                                                    System.Environment.NewLine + "스텝 크기를 조정하시기 바랍니다.", "알림",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            // The flag is stored after the possible veto, so the record always matches what the
            // box now shows.
            srcCom.m_ActEct[srcCom.actSel].bRepeatEnable = checkMotionRepeat_Enable.Checked;
            /* ================================================================================
			 * 사용자정의 함수 호출
			 * -------------------------------------------------------------------------------- */
            UpdateMotionPropertyControl_Status();
            // The call above re-reads the whole record, switching the repeat inputs on or off, and
            // may run the step handlers again. The parent list is then redrawn with the new repeat
            // setting.
            srcCom.UpdateMotionData_ListView(false);
			/* --------------------------------------------------------------------------
		     * End of [사용자정의 함수 호출]
             * ============================================================================ */
        }

        /// <summary>
        /// 동작 구간 반복 재생 속도(=가속도) - Motion RepeatAccel Rate TrackBar의 ValueChanged EventHandler를 처리합니다.
        /// </summary>
        private void trackBar_RepeatAccelRate_ValueChanged(object sender, System.EventArgs e)
        {
            // The track bar's own range is already 100..250, so this clamp only guards the stored
            // value. For example, 175 is stored as 175 and selects index 75.
            int mValue = this.trackBar_RepeatAccelRate.Value;
            // 보정 처리
            if (mValue > 250) { mValue = 250; }
            else if (mValue < 100) { mValue = 100; }

			/* ================================================================================
			 * 데이터 갱신
			 * -------------------------------------------------------------------------------- */
            // 변경된 동작 반복 재생 속도값 적용
            srcCom.m_ActEct[srcCom.actSel].nRepeat_AccelRate = mValue;
			/* --------------------------------------------------------------------------
		     * End of [데이터 갱신]
             * ============================================================================ */

			/* ================================================================================
			 * 사용자정의 함수 호출
			 * -------------------------------------------------------------------------------- */
            // 속도 향상 비율(=가속도율)
            int idx = 250 - mValue;
            // Setting SelectedIndex raises SelectedItemChanged. That handler stores the same rate
            // and assigns the track bar the value it already holds, which raises no further event,
            // so the exchange ends after one round.
            if (idx >= 0 &&
                idx < this.motorJogRepeatAccelRate.Items.Count)
            {
                this.motorJogRepeatAccelRate.SelectedIndex = idx;
            }
			/* --------------------------------------------------------------------------
		     * End of [사용자정의 함수 호출]
             * ============================================================================ */
        }

        /// <summary>
        /// 동작 구간 반복 재생 속도(=가속도) - Drop Down의 SelectedItem Changed EventHandler를 처리합니다.
        /// </summary>
        private void motorJogRepeatAccelRate_SelectedItemChanged(object sender, System.EventArgs e)
        {
            // This inverts the list layout: index 0 gives 250, index 150 gives 100, and index 75
            // gives 175. An index of -1 with nothing selected would give 251, which is clamped to
            // 250.
            int mValue = 250 - this.motorJogRepeatAccelRate.SelectedIndex;
            // 보정 처리
            if (mValue > 250) { mValue = 250; }
            else if (mValue < 100) { mValue = 100; }

			/* ================================================================================
			 * 데이터 갱신
			 * -------------------------------------------------------------------------------- */
            // 변경된 동작 반복 재생 속도값 적용
            srcCom.m_ActEct[srcCom.actSel].nRepeat_AccelRate = mValue;
			/* --------------------------------------------------------------------------
		     * End of [데이터 갱신]
             * ============================================================================ */

			/* ================================================================================
			 * 사용자정의 함수 호출
			 * -------------------------------------------------------------------------------- */
            this.trackBar_RepeatAccelRate.Value = mValue;
			/* --------------------------------------------------------------------------
		     * End of [사용자정의 함수 호출]
             * ============================================================================ */
        }

        #endregion

        /// <summary>
        /// Stiffness 조절 - TrackBar의 ValueChanged Event를 처리합니다.
        /// </summary>
        private void trackBar_MotionStiffness_ValueChanged(object sender, System.EventArgs e)
        {
            // This follows the same pattern as the repeat rate. The value is clamped to 1..63,
            // stored, and mirrored into the spinner, whose handler assigns this track bar its
            // current value and stops there.
            int mValue = this.trackBar_MotionStiffness.Value;
            // 보정 처리
            if (mValue > 63) { mValue = 63; }
            else if (mValue < 1) { mValue = 1; }

			/* ================================================================================
			 * 데이터 갱신
			 * -------------------------------------------------------------------------------- */
            // 변경된 Stiffness 적용
            srcCom.m_ActEct[srcCom.actSel].nStiffness = mValue;
			/* --------------------------------------------------------------------------
		     * End of [데이터 갱신]
             * ============================================================================ */

			/* ================================================================================
			 * 사용자정의 함수 호출
			 * -------------------------------------------------------------------------------- */
            this.motorSetMotionStiffness.Value = (mValue > this.motorSetMotionStiffness.Maximum) ? this.motorSetMotionStiffness.Maximum
                                                : (mValue < this.motorSetMotionStiffness.Minimum) ? this.motorSetMotionStiffness.Minimum : mValue;
			/* --------------------------------------------------------------------------
		     * End of [사용자정의 함수 호출]
             * ============================================================================ */
        }

        /// <summary>
        /// Stiffness 조절 - NumericUpDown의 ValueChanged Event를 처리합니다.
        /// </summary>
        private void motorSetMotionStiffness_ValueChanged(object sender, System.EventArgs e)
        {
			/* ================================================================================
			 * 데이터 갱신
			 * -------------------------------------------------------------------------------- */
            // 보정 처리
            int mValue = (int)this.motorSetMotionStiffness.Value;
            // This is the same 1..63 clamp written as one expression. It leaves every value the
            // spinner can hold unchanged.
            mValue = (mValue > 63) ? 63 : (mValue < 1) ? 1 : mValue;
            // 변경된 Stiffness 적용
            srcCom.m_ActEct[srcCom.actSel].nStiffness = mValue;
			/* --------------------------------------------------------------------------
		     * End of [데이터 갱신]
             * ============================================================================ */

			/* ================================================================================
			 * 사용자정의 함수 호출
			 * -------------------------------------------------------------------------------- */
            this.trackBar_MotionStiffness.Value = (mValue > this.trackBar_MotionStiffness.Maximum) ? this.trackBar_MotionStiffness.Maximum
                                                : (mValue < this.trackBar_MotionStiffness.Minimum) ? this.trackBar_MotionStiffness.Minimum : mValue;
			/* --------------------------------------------------------------------------
		     * End of [사용자정의 함수 호출]
             * ============================================================================ */
        }

        /// <summary>
        /// 동작 반복 재생 시작 프레임(Start Step) - NumericUpDown의 ValueChanged EventHandler를 처리합니다.
        /// </summary>
        private void motorSetRepeatStartStep_ValueChanged(object sender, System.EventArgs e)
        {
			/* ================================================================================
			 * 데이터 갱신
			 * -------------------------------------------------------------------------------- */
            // 보정 처리
            int sstep = (int)this.motorSetRepeatStartStep.Value;
            // The bounds come from the stored record, not from the end-step spinner, so they
            // reflect the last value that handler accepted.
            int estep = srcCom.m_ActEct[srcCom.actSel].nRepeat_EndStep;
            int mStepSize = srcCom.m_ActEct[srcCom.actSel].nStepSize;
            // The clamps run in order: at most nStepSize - 1, then at most the end step, then at
            // least 1. The last one wins on conflict. For example, with nStepSize 10, end 6 and a
            // request of 8, the value passes the 9 cap and is then cut to 6. With nStepSize 1, the
            // cap gives 0 and the floor raises it to 1.
            if (sstep > (mStepSize - 1)) { sstep = mStepSize - 1; }
            if (sstep > estep) { sstep = estep; }
            if (sstep < 1) { sstep = 1; }
            // Writing a corrected value back re-raises ValueChanged. The second pass finds the
            // value already in bounds, stores the same number and refreshes the list again, so the
            // recursion stops after one extra call.
            this.motorSetRepeatStartStep.Value = (sstep > this.motorSetRepeatStartStep.Maximum) ? this.motorSetRepeatStartStep.Maximum
                                                : (sstep < this.motorSetRepeatStartStep.Minimum) ? this.motorSetRepeatStartStep.Minimum : sstep;
            // 변경된 시작 프레임 번호 적용
            srcCom.m_ActEct[srcCom.actSel].nRepeat_StartStep = sstep;
			/* --------------------------------------------------------------------------
		     * End of [데이터 갱신]
             * ============================================================================ */

			/* ================================================================================
			 * 사용자정의 함수 호출
			 * -------------------------------------------------------------------------------- */
            srcCom.UpdateMotionData_ListView(false);
			/* --------------------------------------------------------------------------
		     * End of [사용자정의 함수 호출]
             * ============================================================================ */
        }

        /// <summary>
        /// 동작 반복 재생 끝 프레임(End Step) - NumericUpDown의 ValueChanged EventHandler를 처리합니다.
        /// </summary>
        private void motorSetRepeatEndStep_ValueChanged(object sender, System.EventArgs e)
        {
			/* ================================================================================
			 * 데이터 갱신
			 * -------------------------------------------------------------------------------- */
            // 보정 처리
            int estep = (int)this.motorSetRepeatEndStep.Value;
            // The stored start step acts as the floor here, which keeps end >= start whichever
            // spinner the user moves.
            int sstep = srcCom.m_ActEct[srcCom.actSel].nRepeat_StartStep;
            int mStepSize = srcCom.m_ActEct[srcCom.actSel].nStepSize;
            // The size cap comes before the start floor, so the start wins when the two conflict.
            // For example, with nStepSize 10, start 4 and a request of 2, the value passes the 9
            // cap and is then raised to 4.
            if (estep > (mStepSize - 1)) { estep = mStepSize - 1; }
            if (estep < sstep) { estep = sstep; }
            if (estep < 1) { estep = 1; }
            // As with the start spinner, a corrected value re-enters this handler once, and the
            // second pass stores the same number.
            this.motorSetRepeatEndStep.Value = (estep > this.motorSetRepeatEndStep.Maximum) ? this.motorSetRepeatEndStep.Maximum
                                              : (estep < this.motorSetRepeatEndStep.Minimum) ? this.motorSetRepeatEndStep.Minimum : estep;
            // 변경된 끝 프레임 번호 적용
            srcCom.m_ActEct[srcCom.actSel].nRepeat_EndStep = estep;
			/* --------------------------------------------------------------------------
		     * End of [데이터 갱신]
             * ============================================================================ */

			/* ================================================================================
			 * 사용자정의 함수 호출
			 * -------------------------------------------------------------------------------- */
            srcCom.UpdateMotionData_ListView(false);
			/* --------------------------------------------------------------------------
		     * End of [사용자정의 함수 호출]
             * ============================================================================ */
        }

        /// <summary>
        /// 동작 반복 재생 가속 횟수(=Acceleration Count) - NumericUpDown의 ValueChanged EventHandler를 처리합니다.
        /// </summary>
        private void motorSetRepeatAccelCount_ValueChanged(object sender, System.EventArgs e)
        {
            // 변경된 동작 반복 재생 가속 횟수 적용
            srcCom.m_ActEct[srcCom.actSel].nRepeat_AccelCount = (int)this.motorSetRepeatAccelCount.Value;
        }

        /// <summary>
        /// 밸런스 제어 사용 여부 - CheckBox의 Click EventHandler를 처리합니다.
        /// </summary>
        private void checkMotionBalanceControl_Click(object sender, EventArgs e)
        {
            // The flag is copied unchanged into the record. Nothing else in this form reads it
            // back except the load method.
            srcCom.m_ActEct[srcCom.actSel].bBalanceControl = checkMotionBalanceControl.Checked;
        }

        /// <summary>
        /// 동작 불균형 발생시 복원 사용 여부 - CheckBox의 Click EventHandler를 처리합니다.
        /// </summary>
        private void checkMotionAutoRecovery_Click(object sender, EventArgs e)
        {
            srcCom.m_ActEct[srcCom.actSel].bAutoRecovery = checkMotionAutoRecovery.Checked;
        }

        /// <summary>
        /// 첫번째 스텝 이동 시간 자동 계산 여부 - CheckBox의 Click EventHandler를 처리합니다.
        /// </summary>
        private void checkMotionFirstStepAutoCalculate_Click(object sender, EventArgs e)
        {
            srcCom.m_ActEct[srcCom.actSel].bFirstStepAutoCalculate = checkMotionFirstStepAutoCalculate.Checked;
        }

        /// <summary>
        /// 반복 재생 구간 - 하체 좌우 자세 교환 여부 - CheckBox의 Click EventHandler를 처리합니다.
        /// </summary>
        private void checkMotionRepeat_LowerPoseExchange_Click(object sender, EventArgs e)
        {
            // These two swap boxes stay enabled even while repeat is off, because
            // UpdateMotionPropertyControl_Status only sets their Checked state.
            srcCom.m_ActEct[srcCom.actSel].bRepeat_LowerPoseConversion = checkMotionRepeat_LowerPoseExchange.Checked;
        }

        /// <summary>
        /// 반복 재생 구간 - 상체 좌우 자세 교환 여부 - CheckBox의 Click EventHandler를 처리합니다.
        /// </summary>
        private void checkMotionRepeat_UpperPoseExchange_Click(object sender, EventArgs e)
        {
            srcCom.m_ActEct[srcCom.actSel].bRepeat_UpperPoseConversion = checkMotionRepeat_UpperPoseExchange.Checked;
        }

        #region " Windows Form Designer generated code "

        /// <summary>
        /// 사용되고 있는 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when Dispose() is called explicitly, and only then are owned
            // components released. Here components is always null, so this branch does nothing.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            // The base Form disposes its child controls and window handle, so none of the controls
            // above need disposing here.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Windows Form 디자이너에서 생성됨
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotionPropertyForm));
            this.checkMotionRepeat_Enable = new System.Windows.Forms.CheckBox();
            this.label_RepeatStartStep = new System.Windows.Forms.Label();
            this.label_RepeatEndStep = new System.Windows.Forms.Label();
            this.motorSetRepeatStartStep = new System.Windows.Forms.NumericUpDown();
            this.motorSetRepeatEndStep = new System.Windows.Forms.NumericUpDown();
            this.label_RepeatAccelRate = new System.Windows.Forms.Label();
            this.label_RepeatAccelCount = new System.Windows.Forms.Label();
            this.gbxMotionRepeat = new System.Windows.Forms.GroupBox();
            this.motorSetRepeatAccelCount = new System.Windows.Forms.NumericUpDown();
            this.motorJogRepeatAccelRate = new System.Windows.Forms.DomainUpDown();
            this.trackBar_RepeatAccelRate = new System.Windows.Forms.TrackBar();
            this.label_MotionStiffness = new System.Windows.Forms.Label();
            this.trackBar_MotionStiffness = new System.Windows.Forms.TrackBar();
            this.motorSetMotionStiffness = new System.Windows.Forms.NumericUpDown();
            this.checkMotionBalanceControl = new System.Windows.Forms.CheckBox();
            this.checkMotionAutoRecovery = new System.Windows.Forms.CheckBox();
            this.checkMotionFirstStepAutoCalculate = new System.Windows.Forms.CheckBox();
            this.checkMotionRepeat_LowerPoseExchange = new System.Windows.Forms.CheckBox();
            this.checkMotionRepeat_UpperPoseExchange = new System.Windows.Forms.CheckBox();
            this.button_Close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetRepeatStartStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetRepeatEndStep)).BeginInit();
            this.gbxMotionRepeat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetRepeatAccelCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_RepeatAccelRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_MotionStiffness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetMotionStiffness)).BeginInit();
            this.SuspendLayout();
            // 
            // checkMotionRepeat_Enable
            // 
            this.checkMotionRepeat_Enable.AutoSize = true;
            this.checkMotionRepeat_Enable.Location = new System.Drawing.Point(14, 17);
            this.checkMotionRepeat_Enable.Name = "checkMotionRepeat_Enable";
            this.checkMotionRepeat_Enable.Size = new System.Drawing.Size(108, 19);
            this.checkMotionRepeat_Enable.TabIndex = 0;
            this.checkMotionRepeat_Enable.Text = "Repeat Enable";
            this.checkMotionRepeat_Enable.UseVisualStyleBackColor = true;
            this.checkMotionRepeat_Enable.Click += new System.EventHandler(this.checkMotionRepeat_Enable_Click);
            // 
            // label_RepeatStartStep
            // 
            this.label_RepeatStartStep.AutoSize = true;
            this.label_RepeatStartStep.Location = new System.Drawing.Point(4, 18);
            this.label_RepeatStartStep.Name = "label_RepeatStartStep";
            this.label_RepeatStartStep.Size = new System.Drawing.Size(60, 15);
            this.label_RepeatStartStep.TabIndex = 1;
            this.label_RepeatStartStep.Text = "Start Step";
            // 
            // label_RepeatEndStep
            // 
            this.label_RepeatEndStep.AutoSize = true;
            this.label_RepeatEndStep.Location = new System.Drawing.Point(142, 18);
            this.label_RepeatEndStep.Name = "label_RepeatEndStep";
            this.label_RepeatEndStep.Size = new System.Drawing.Size(57, 15);
            this.label_RepeatEndStep.TabIndex = 2;
            this.label_RepeatEndStep.Text = "End Step";
            // 
            // motorSetRepeatStartStep
            // 
            this.motorSetRepeatStartStep.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.motorSetRepeatStartStep.Enabled = false;
            this.motorSetRepeatStartStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.motorSetRepeatStartStep.Location = new System.Drawing.Point(65, 14);
            this.motorSetRepeatStartStep.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.motorSetRepeatStartStep.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.motorSetRepeatStartStep.Name = "motorSetRepeatStartStep";
            this.motorSetRepeatStartStep.ReadOnly = true;
            this.motorSetRepeatStartStep.Size = new System.Drawing.Size(58, 24);
            this.motorSetRepeatStartStep.TabIndex = 6;
            this.motorSetRepeatStartStep.Tag = "";
            this.motorSetRepeatStartStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.motorSetRepeatStartStep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.motorSetRepeatStartStep.ValueChanged += new System.EventHandler(this.motorSetRepeatStartStep_ValueChanged);
            // 
            // motorSetRepeatEndStep
            // 
            this.motorSetRepeatEndStep.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.motorSetRepeatEndStep.Enabled = false;
            this.motorSetRepeatEndStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.motorSetRepeatEndStep.Location = new System.Drawing.Point(203, 14);
            this.motorSetRepeatEndStep.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.motorSetRepeatEndStep.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.motorSetRepeatEndStep.Name = "motorSetRepeatEndStep";
            this.motorSetRepeatEndStep.ReadOnly = true;
            this.motorSetRepeatEndStep.Size = new System.Drawing.Size(58, 24);
            this.motorSetRepeatEndStep.TabIndex = 7;
            this.motorSetRepeatEndStep.Tag = "";
            this.motorSetRepeatEndStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.motorSetRepeatEndStep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.motorSetRepeatEndStep.ValueChanged += new System.EventHandler(this.motorSetRepeatEndStep_ValueChanged);
            // 
            // label_RepeatAccelRate
            // 
            this.label_RepeatAccelRate.AutoSize = true;
            this.label_RepeatAccelRate.Location = new System.Drawing.Point(4, 59);
            this.label_RepeatAccelRate.Name = "label_RepeatAccelRate";
            this.label_RepeatAccelRate.Size = new System.Drawing.Size(74, 15);
            this.label_RepeatAccelRate.TabIndex = 8;
            this.label_RepeatAccelRate.Text = "Acceleration";
            // 
            // label_RepeatAccelCount
            // 
            this.label_RepeatAccelCount.AutoSize = true;
            this.label_RepeatAccelCount.Location = new System.Drawing.Point(289, 59);
            this.label_RepeatAccelCount.Name = "label_RepeatAccelCount";
            this.label_RepeatAccelCount.Size = new System.Drawing.Size(40, 15);
            this.label_RepeatAccelCount.TabIndex = 9;
            this.label_RepeatAccelCount.Text = "Count";
            // 
            // gbxMotionRepeat
            // 
            this.gbxMotionRepeat.Controls.Add(this.motorSetRepeatAccelCount);
            this.gbxMotionRepeat.Controls.Add(this.motorJogRepeatAccelRate);
            this.gbxMotionRepeat.Controls.Add(this.trackBar_RepeatAccelRate);
            this.gbxMotionRepeat.Controls.Add(this.label_RepeatAccelCount);
            this.gbxMotionRepeat.Controls.Add(this.label_RepeatStartStep);
            this.gbxMotionRepeat.Controls.Add(this.label_RepeatAccelRate);
            this.gbxMotionRepeat.Controls.Add(this.label_RepeatEndStep);
            this.gbxMotionRepeat.Controls.Add(this.motorSetRepeatEndStep);
            this.gbxMotionRepeat.Controls.Add(this.motorSetRepeatStartStep);
            this.gbxMotionRepeat.Location = new System.Drawing.Point(11, 34);
            this.gbxMotionRepeat.Name = "gbxMotionRepeat";
            this.gbxMotionRepeat.Size = new System.Drawing.Size(394, 90);
            this.gbxMotionRepeat.TabIndex = 10;
            this.gbxMotionRepeat.TabStop = false;
            // 
            // motorSetRepeatAccelCount
            // 
            this.motorSetRepeatAccelCount.BackColor = System.Drawing.Color.Khaki;
            this.motorSetRepeatAccelCount.Enabled = false;
            this.motorSetRepeatAccelCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.motorSetRepeatAccelCount.Location = new System.Drawing.Point(338, 54);
            this.motorSetRepeatAccelCount.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.motorSetRepeatAccelCount.Name = "motorSetRepeatAccelCount";
            this.motorSetRepeatAccelCount.ReadOnly = true;
            this.motorSetRepeatAccelCount.Size = new System.Drawing.Size(50, 24);
            this.motorSetRepeatAccelCount.TabIndex = 11;
            this.motorSetRepeatAccelCount.Tag = "";
            this.motorSetRepeatAccelCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.motorSetRepeatAccelCount.ValueChanged += new System.EventHandler(this.motorSetRepeatAccelCount_ValueChanged);
            // 
            // motorJogRepeatAccelRate
            // 
            this.motorJogRepeatAccelRate.BackColor = System.Drawing.Color.LightGreen;
            this.motorJogRepeatAccelRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.motorJogRepeatAccelRate.Location = new System.Drawing.Point(203, 54);
            this.motorJogRepeatAccelRate.Name = "motorJogRepeatAccelRate";
            this.motorJogRepeatAccelRate.ReadOnly = true;
            this.motorJogRepeatAccelRate.Size = new System.Drawing.Size(68, 24);
            this.motorJogRepeatAccelRate.TabIndex = 12;
            this.motorJogRepeatAccelRate.Text = "1.00 x";
            this.motorJogRepeatAccelRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.motorJogRepeatAccelRate.SelectedItemChanged += new System.EventHandler(this.motorJogRepeatAccelRate_SelectedItemChanged);
            // 
            // trackBar_RepeatAccelRate
            // 
            this.trackBar_RepeatAccelRate.AutoSize = false;
            this.trackBar_RepeatAccelRate.Location = new System.Drawing.Point(74, 54);
            this.trackBar_RepeatAccelRate.Maximum = 250;
            this.trackBar_RepeatAccelRate.Minimum = 100;
            this.trackBar_RepeatAccelRate.Name = "trackBar_RepeatAccelRate";
            this.trackBar_RepeatAccelRate.Size = new System.Drawing.Size(128, 25);
            this.trackBar_RepeatAccelRate.TabIndex = 10;
            this.trackBar_RepeatAccelRate.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_RepeatAccelRate.Value = 100;
            this.trackBar_RepeatAccelRate.ValueChanged += new System.EventHandler(this.trackBar_RepeatAccelRate_ValueChanged);
            // 
            // label_MotionStiffness
            // 
            this.label_MotionStiffness.AutoSize = true;
            this.label_MotionStiffness.Location = new System.Drawing.Point(15, 140);
            this.label_MotionStiffness.Name = "label_MotionStiffness";
            this.label_MotionStiffness.Size = new System.Drawing.Size(55, 15);
            this.label_MotionStiffness.TabIndex = 11;
            this.label_MotionStiffness.Text = "Stiffness";
            this.label_MotionStiffness.Visible = false;
            // 
            // trackBar_MotionStiffness
            // 
            this.trackBar_MotionStiffness.AutoSize = false;
            this.trackBar_MotionStiffness.Location = new System.Drawing.Point(85, 135);
            this.trackBar_MotionStiffness.Maximum = 63;
            this.trackBar_MotionStiffness.Minimum = 1;
            this.trackBar_MotionStiffness.Name = "trackBar_MotionStiffness";
            this.trackBar_MotionStiffness.Size = new System.Drawing.Size(128, 25);
            this.trackBar_MotionStiffness.TabIndex = 12;
            this.trackBar_MotionStiffness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_MotionStiffness.Value = 63;
            this.trackBar_MotionStiffness.Visible = false;
            this.trackBar_MotionStiffness.ValueChanged += new System.EventHandler(this.trackBar_MotionStiffness_ValueChanged);
            // 
            // motorSetMotionStiffness
            // 
            this.motorSetMotionStiffness.BackColor = System.Drawing.Color.LightSteelBlue;
            this.motorSetMotionStiffness.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.motorSetMotionStiffness.Location = new System.Drawing.Point(214, 135);
            this.motorSetMotionStiffness.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.motorSetMotionStiffness.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.motorSetMotionStiffness.Name = "motorSetMotionStiffness";
            this.motorSetMotionStiffness.ReadOnly = true;
            this.motorSetMotionStiffness.Size = new System.Drawing.Size(58, 24);
            this.motorSetMotionStiffness.TabIndex = 13;
            this.motorSetMotionStiffness.Tag = "";
            this.motorSetMotionStiffness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.motorSetMotionStiffness.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.motorSetMotionStiffness.Visible = false;
            this.motorSetMotionStiffness.ValueChanged += new System.EventHandler(this.motorSetMotionStiffness_ValueChanged);
            // 
            // checkMotionBalanceControl
            // 
            this.checkMotionBalanceControl.AutoSize = true;
            this.checkMotionBalanceControl.Location = new System.Drawing.Point(14, 173);
            this.checkMotionBalanceControl.Name = "checkMotionBalanceControl";
            this.checkMotionBalanceControl.Size = new System.Drawing.Size(156, 19);
            this.checkMotionBalanceControl.TabIndex = 14;
            this.checkMotionBalanceControl.Text = "Balance Control Enable";
            this.checkMotionBalanceControl.UseVisualStyleBackColor = true;
            this.checkMotionBalanceControl.Click += new System.EventHandler(this.checkMotionBalanceControl_Click);
            // 
            // checkMotionAutoRecovery
            // 
            this.checkMotionAutoRecovery.AutoSize = true;
            this.checkMotionAutoRecovery.Location = new System.Drawing.Point(14, 195);
            this.checkMotionAutoRecovery.Name = "checkMotionAutoRecovery";
            this.checkMotionAutoRecovery.Size = new System.Drawing.Size(145, 19);
            this.checkMotionAutoRecovery.TabIndex = 15;
            this.checkMotionAutoRecovery.Text = "Auto Recovery Enable";
            this.checkMotionAutoRecovery.UseVisualStyleBackColor = true;
            this.checkMotionAutoRecovery.Click += new System.EventHandler(this.checkMotionAutoRecovery_Click);
            // 
            // checkMotionFirstStepAutoCalculate
            // 
            this.checkMotionFirstStepAutoCalculate.AutoSize = true;
            this.checkMotionFirstStepAutoCalculate.Location = new System.Drawing.Point(14, 217);
            this.checkMotionFirstStepAutoCalculate.Name = "checkMotionFirstStepAutoCalculate";
            this.checkMotionFirstStepAutoCalculate.Size = new System.Drawing.Size(205, 19);
            this.checkMotionFirstStepAutoCalculate.TabIndex = 16;
            this.checkMotionFirstStepAutoCalculate.Text = "First Frame Move Time Automate";
            this.checkMotionFirstStepAutoCalculate.UseVisualStyleBackColor = true;
            this.checkMotionFirstStepAutoCalculate.Click += new System.EventHandler(this.checkMotionFirstStepAutoCalculate_Click);
            // 
            // checkMotionRepeat_LowerPoseExchange
            // 
            this.checkMotionRepeat_LowerPoseExchange.AutoSize = true;
            this.checkMotionRepeat_LowerPoseExchange.Location = new System.Drawing.Point(14, 239);
            this.checkMotionRepeat_LowerPoseExchange.Name = "checkMotionRepeat_LowerPoseExchange";
            this.checkMotionRepeat_LowerPoseExchange.Size = new System.Drawing.Size(192, 19);
            this.checkMotionRepeat_LowerPoseExchange.TabIndex = 17;
            this.checkMotionRepeat_LowerPoseExchange.Text = "Repeat Lower Pose L-R Swap";
            this.checkMotionRepeat_LowerPoseExchange.UseVisualStyleBackColor = true;
            this.checkMotionRepeat_LowerPoseExchange.Click += new System.EventHandler(this.checkMotionRepeat_LowerPoseExchange_Click);
            // 
            // checkMotionRepeat_UpperPoseExchange
            // 
            this.checkMotionRepeat_UpperPoseExchange.AutoSize = true;
            this.checkMotionRepeat_UpperPoseExchange.Location = new System.Drawing.Point(14, 261);
            this.checkMotionRepeat_UpperPoseExchange.Name = "checkMotionRepeat_UpperPoseExchange";
            this.checkMotionRepeat_UpperPoseExchange.Size = new System.Drawing.Size(192, 19);
            this.checkMotionRepeat_UpperPoseExchange.TabIndex = 18;
            this.checkMotionRepeat_UpperPoseExchange.Text = "Repeat Upper Pose L-R Swap";
            this.checkMotionRepeat_UpperPoseExchange.UseVisualStyleBackColor = true;
            this.checkMotionRepeat_UpperPoseExchange.Click += new System.EventHandler(this.checkMotionRepeat_UpperPoseExchange_Click);
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.Color.White;
            this.button_Close.Image = global::HumanoidTeachingProgram.Properties.Resources.Exit;
            this.button_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Close.Location = new System.Drawing.Point(322, 239);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(76, 42);
            this.button_Close.TabIndex = 19;
            this.button_Close.Text = "닫기";
            this.button_Close.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Close.UseVisualStyleBackColor = false;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // MotionPropertyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(414, 292);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.checkMotionRepeat_UpperPoseExchange);
            this.Controls.Add(this.checkMotionRepeat_LowerPoseExchange);
            this.Controls.Add(this.checkMotionFirstStepAutoCalculate);
            this.Controls.Add(this.checkMotionAutoRecovery);
            this.Controls.Add(this.checkMotionBalanceControl);
            this.Controls.Add(this.motorSetMotionStiffness);
            this.Controls.Add(this.trackBar_MotionStiffness);
            this.Controls.Add(this.label_MotionStiffness);
            this.Controls.Add(this.gbxMotionRepeat);
            this.Controls.Add(this.checkMotionRepeat_Enable);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MotionPropertyForm";
            this.Text = "Motion Property";
            ((System.ComponentModel.ISupportInitialize)(this.motorSetRepeatStartStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetRepeatEndStep)).EndInit();
            this.gbxMotionRepeat.ResumeLayout(false);
            this.gbxMotionRepeat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetRepeatAccelCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_RepeatAccelRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_MotionStiffness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetMotionStiffness)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
