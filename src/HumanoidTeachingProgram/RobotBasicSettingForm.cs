/*
 * Edits a humanoid robot's per-servo zero positions and its stored basic settings. It works on the
 * shared robot model of the owning MainForm (srcCom.m_Robot) and sends commands through
 * srcCom.m_Execute. The constructor fills the pick lists from that model, and Load reads the
 * firmware version before starting a feedback request that reloads zero positions and basic
 * settings from the robot. The Emerge methods redraw the controls from the model; user edits go
 * straight into it, and zero-position edits also move the servo at once. Saving, reloading and
 * factory reset each run as a timer-driven exchange: it clears a StatusFlags bit, sends a command,
 * then polls for the reply bit and resends up to five times while the form's controls stay
 * disabled. Focus checks in the change handlers keep programmatic redraws from being written back
 * as user input.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using HumanoidTeachingProgram.Properties;
using HumanoidTeachingProgram.Communications;
using HumanoidTeachingProgram.Communications.Datagram;
using HumanoidTeachingProgram.Communications.Datagram.Commander;
using HumanoidTeachingProgram.Communications.Datagram.Feedback;

namespace HumanoidTeachingProgram
{
    public partial class RobotBasicSettingForm : Form
    {
        /// <summary>
        /// Owning main form, taken from the constructor argument with as. The constructor
        /// dereferences it at once, so the parent passed in must be a MainForm. Every read and
        /// write of robot data and every command goes through it.
        /// </summary>
        private MainForm srcCom = null;

        /// <summary>
        /// Index of the servo whose panel is selected. 0xff lies outside 0..mtMax-1 and stands for
        /// no selection, which is why each use checks the range before indexing the model arrays.
        /// </summary>
        private int nActivatedID = 0xff;                // 선택되어 활성화된 모터
        /// <summary>
        /// Pixel offset of the leg image inside the owner-drawn tooltip. Load also reuses it as the
        /// number of version polls and as the argument passed to srcCom.Delay between them.
        /// </summary>
        private const int m_nToolTip_Margin = 10;       // 툴팁 박스의 여백
        /// <summary>
        /// Set by the positive test button and cleared by timer_MovementTest_Tick once the track
        /// bar reaches its maximum. While it is set, each tick pushes the bar up by 3.
        /// </summary>
        private bool m_bDirectionTest_Positive = false; // 방향확인을 위해 회전 중임(포지티브)
        /// <summary>
        /// Counterpart for the negative button. The two button handlers never leave both flags set
        /// at once.
        /// </summary>
        private bool m_bDirectionTest_Negative = false; // 방향확인을 위해 회전 중임(네커티브)

        /// <summary>
        /// Number of further timer_MovementTest ticks that still send a position command. Every
        /// tick that moves the bar resets it to 5, and Select_ZeroPositionControl zeroes it.
        /// </summary>
        public int m_nTickMovementTest = 0;                         // 모터 방향확인용 회전 카온트
        /// <summary>
        /// Retry budget for the zero-position feedback request. It is set to 5 when the request
        /// starts, decremented on each resend and zeroed when the reply flag arrives.
        /// </summary>
        public int m_nTickFeedbackRequestRobotZeroPosition = 0;     // 로봇 옵션에서 Zero-Position 값 읽어옴
        /// <summary>
        /// Retry budget for the basic-setting request that follows the zero-position reply, counted
        /// the same way.
        /// </summary>
        public int m_nTickFeedbackRequestRobotBasicSetting = 0;     // 로봇 옵션에서 기본설정 값 읽어옴
        /// <summary>
        /// Retry budget for the zero-position save. Reaching zero without an acknowledgement brings
        /// up the communication-failure prompt.
        /// </summary>
        public int m_nTickSaveRobotZeroPosition = 0;                // 로봇 옵션에서 Zero-Position 값 기록함
        /// <summary>
        /// Retry budget for the basic-setting save, which starts only after the zero-position save
        /// is acknowledged.
        /// </summary>
        public int m_nTickSaveRobotBasicSetting = 0;                // 로봇 옵션에서 기본설정 값 기록함
        /// <summary>
        /// Retry budget for the factory-reset command.
        /// </summary>
        public int m_nTickRobotFactoryReset = 0;                    // 로봇 옵션에서 기본 값으로 초기화함

        public byte[] m_nPosCapEn = new byte[3] { 0, 0, 0 };        // Zero-Position 캡쳐 사용
        /// <summary>
        /// Copy of the model's zero positions, filled in Load before any feedback arrives, so it
        /// holds the values the form started with.
        /// </summary>
        public int[] nActuator_ZeroPosition_Backup = new int[Constants.mtMax];  // Zero-Position Backup


        /// <summary>
        /// Builds the controls, then fills every pick list and numeric field from srcCom.m_Robot,
        /// draws both panels and starts the direction-test timer. Values shown here come from the
        /// model as it stood when the form opened. The robot's own values arrive later through the
        /// feedback request started in Load.
        /// </summary>
        public RobotBasicSettingForm(Form parentForm)
        {
            this.srcCom = parentForm as MainForm;

            // Must run first because everything below fills controls it creates. It also starts
            // timer_DisplayUpdate, whose Enabled is true in the designer.
            InitializeComponent();

            // Actuator 조정
            {
                // Actuator 선택 콤보박스에 리스트 추가
                for (int i = Constants.mtMax - 1; i >= 0; i--)
                {
                    // IDs are added from 23 down to 0, so list index i holds servo ID 23 - i. The
                    // selection handler and EmergeZeroPositionControl both rely on this reversed
                    // order.
                    motorJogSelectedID.Items.Add(string.Format("ID {0:0}", i));
                }

                // 로봇 NUMERIC
                if (srcCom.m_Robot.nRobotID >= motorSetRobotID.Minimum
                    && srcCom.m_Robot.nRobotID <= motorSetRobotID.Maximum)
                {
                    // Assigned only inside the box's 0..253 range, since NumericUpDown.Value
                    // throws ArgumentOutOfRangeException for a value outside Minimum..Maximum.
                    motorSetRobotID.Value = srcCom.m_Robot.nRobotID;
                }
            }

            // 로봇 기본
            {
                // Battery Full Voltage
                int nListIndex;
                // Fills 216 entries from 25.5 V down to 4.0 V in 0.1 V steps. The raw value counts
                // tenths of a volt, and the list index is 255 - raw.
                for (int nIndex = 0xff; nIndex >= 40; nIndex--)
                {
                    motorJogBatteryFullVoltage.Items.Add(string.Format("{0:F1} V", nIndex * 0.1f));
                }
                // Example: a stored 84 gives index 171, which holds "8.4 V". A stored 30 gives
                // 225, which the clamp below turns into 215 ("4.0 V").
                nListIndex = 255 - srcCom.m_Robot.nBatteryFullVoltage;
                // Clamped to 0..Count-1 because assigning an out-of-range SelectedIndex to a
                // DomainUpDown throws. A raw value above 255 gives a negative index and lands on
                // the top entry.
                motorJogBatteryFullVoltage.SelectedIndex = nListIndex > (motorJogBatteryFullVoltage.Items.Count - 1) ? motorJogBatteryFullVoltage.Items.Count - 1
                                                                 : nListIndex < 0 ? 0
                                                                                  : nListIndex;

                // 배터리 경고전압
                for (int nIndex = 0xff; nIndex >= 40; nIndex--)
                {
                    // Same 25.5 V to 4.0 V list as the full-voltage box, so both use the same 255
                    // - raw mapping and clamp.
                    motorJogBatteryLowWarningVoltage.Items.Add(string.Format("{0:F1} V", nIndex * 0.1f));
                }
                nListIndex = 255 - srcCom.m_Robot.nBatteryLowWarningVoltage;
                motorJogBatteryLowWarningVoltage.SelectedIndex = nListIndex > (motorJogBatteryLowWarningVoltage.Items.Count - 1) ? motorJogBatteryLowWarningVoltage.Items.Count - 1
                                                                    : nListIndex < 0 ? 0
                                                                                     : nListIndex;

                // 동작속도비율
                for (int nIndex = 150; nIndex >= 50; nIndex--)
                {
                    // 101 entries from "1.50 x" down to "0.50 x", one per hundredth.
                    motorJogMotionSpeedRate.Items.Add(string.Format("{0:F2} x", nIndex * 0.01f));
                }
                // The speed list runs from 150 down to 50 in 0.01 steps, so index = 150 - raw; a
                // stored 100 gives index 50, shown as "1.00 x".
                nListIndex = 150 - srcCom.m_Robot.nMotionSpeedRate;
                // A stored 200 gives index -50 and clamps to 0 ("1.50 x"). A stored 20 gives 130
                // and clamps to 100 ("0.50 x").
                motorJogMotionSpeedRate.SelectedIndex = nListIndex > (motorJogMotionSpeedRate.Items.Count - 1) ? motorJogMotionSpeedRate.Items.Count - 1
                                                                   : nListIndex < 0 ? 0
                                                                                    : nListIndex;
            }

            // 밸런스 제어
            {
                // Bit test against the shared FunctionEnable mask. Balance control and auto
                // recovery live in separate bits of the same value, and each checkbox handler sets
                // or clears only its own bit.
                checkBalanceControlEnable.Checked = (srcCom.m_Robot.FunctionEnable & RobotData.FunctionEnableByte.BalanceControl) != 0;
                // These boxes allow 0..255 (designer Maximum 255), the same range their handlers
                // accept before storing a byte.
                motorSetBalance_PID_Kp.Value = srcCom.m_Robot.nBalance_PID_Kp;
                motorSetBalance_PID_Ki.Value = srcCom.m_Robot.nBalance_PID_Ki;
                motorSetBalance_PID_Kd.Value = srcCom.m_Robot.nBalance_PID_Kd;
            }

            // Auto-Rise
            {
                checkAutoRecoveryEnable.Checked = (srcCom.m_Robot.FunctionEnable & RobotData.FunctionEnableByte.AutoRecovery) != 0;

                // 기동각도 SELECTION
                for (int nIndex = 90; nIndex >= 1; nIndex--)
                {
                    // 90 entries from "± 90 ˚" down to "± 1 ˚", so the index is 90 - angle.
                    motorJogAutoRecoveryTriggerAngle.Items.Add(string.Format("± {0:0} ˚", nIndex));
                }
                // Example: a stored 45 gives index 45 ("± 45 ˚"). A stored 0 gives 90, which
                // clamps to 89 ("± 1 ˚").
                int nAngleIndex = 90 - srcCom.m_Robot.nAutoRecovery_TriggerAngle;
                motorJogAutoRecoveryTriggerAngle.SelectedIndex = nAngleIndex > (motorJogAutoRecoveryTriggerAngle.Items.Count - 1) ? motorJogAutoRecoveryTriggerAngle.Items.Count - 1
                                                                    : nAngleIndex < 0 ? 0
                                                                                     : nAngleIndex;

                // The recovery boxes accept 0..199, and NumericUpDown.Value rejects anything
                // outside that range with an exception.
                motorSetFrontDownRecoveryMotion.Value = srcCom.m_Robot.nAutoRecovery_FrontDownMotion;
                motorSetRearDownRecoveryMotion.Value = srcCom.m_Robot.nAutoRecovery_RearDownMotion;
            }

            // Draws both panels from the model. With nActivatedID still at its sentinel, no servo
            // is highlighted and the actuator-property controls are hidden.
            EmergeZeroPositionControl();
            // Repeats the list selection done above and also sets the enabled state of the balance
            // and recovery groups, which the constructor does not set by itself.
            EmergeBasicAdjustControl();

            // Starts the 5 ms direction-test loop. It sends nothing until the track bar moves or a
            // test button sets a flag, because m_nTickMovementTest starts at 0.
            timer_MovementTest.Start();
        }

        /// <summary>
        /// Runs after the constructor. It labels each zero-position box with its ID, snapshots the
        /// zero positions and reads the three firmware version parts one request at a time. It then
        /// starts the settings reload.
        /// </summary>
        private void RobotBasicSettingForm_Load(object sender, EventArgs e)
        {
            int nWaitCount;
            nWaitCount = m_nToolTip_Margin;
            // RetrieveNumericUpDown returns null above 23. This loop and the others over
            // Constants.mtMax call members on its result, so they need mtMax to be at most 24.
            for (int nIndex = 0; nIndex < Constants.mtMax; nIndex++)
            {
                toolTip_BasicSetting.SetToolTip(RetrieveNumericUpDown(nIndex), string.Format("ID {0:0}", nIndex));

                nActuator_ZeroPosition_Backup[nIndex] = srcCom.m_Robot.nActuator_ZeroPosition[nIndex];
            }

            // Each of the three version parts is requested on its own and awaited by polling
            // srcCom.FwVersionReceivedFlag. This method resets the flag before the next request.
            srcCom.m_Execute.RequestFeedbackControllerInfo((int)FeedbackDefine.Id.MainControllerVersion
                                                          , (int)FeedbackDefine.MainControllerVersion.MajorVersion);
            // Polls at most ten times, calling srcCom.Delay with the same constant between checks.
            while (srcCom.FwVersionReceivedFlag == false && nWaitCount > 0)
            {
                srcCom.Delay(m_nToolTip_Margin);
                nWaitCount--;
            }
            // If the major version never arrives, Load returns here. The version label keeps its
            // designer text, StartFeedbackRequestRobotSetting is not called, and the form keeps
            // the values the constructor loaded.
            if (srcCom.FwVersionReceivedFlag == false) { return; }
            nWaitCount = m_nToolTip_Margin;
            srcCom.FwVersionReceivedFlag = false;
            srcCom.m_Execute.RequestFeedbackControllerInfo((int)FeedbackDefine.Id.MainControllerVersion
                                                          , (int)FeedbackDefine.MainControllerVersion.MinorVersion);
            // The minor and revision waits have no early return, so a missed reply leaves the
            // label built from whatever FwVersion already holds.
            while (srcCom.FwVersionReceivedFlag == false && nWaitCount > 0)
            {
                srcCom.Delay(m_nToolTip_Margin);
                nWaitCount--;
            }
            nWaitCount = m_nToolTip_Margin;
            srcCom.FwVersionReceivedFlag = false;
            srcCom.m_Execute.RequestFeedbackControllerInfo((int)FeedbackDefine.Id.MainControllerVersion
                                                          , (int)FeedbackDefine.MainControllerVersion.RevisionVersion);
            while (srcCom.FwVersionReceivedFlag == false && nWaitCount > 0)
            {
                srcCom.Delay(m_nToolTip_Margin);
                nWaitCount--;
            }

            srcCom.FwVersionReceivedFlag = false;
            // With FwVersion holding 1, 0 and 3 the label reads "V 1.03". Only the first two parts
            // are separated by a dot.
            label_Version.Text = "V " + srcCom.FwVersion[0] + "." + srcCom.FwVersion[1] + srcCom.FwVersion[2];
            // Repaints the label at once instead of waiting for the next paint message.
            label_Version.Refresh();

            // Starts the reload of zero positions and basic settings from the robot. The controls
            // stay disabled until that exchange finishes or is abandoned.
            StartFeedbackRequestRobotSetting();
        }

        /// <summary>
        /// Clears all three capture masks through EnZCP and stops every timer, so no tick sends
        /// commands or touches controls once the form is closing.
        /// </summary>
        private void RobotBasicSettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            srcCom.EnZCP(0, 0, 0);

            timer_DisplayUpdate.Stop();
            timer_MovementTest.Stop();
            timer_FeedbackRequest.Stop();
            timerRobotZeroPositionSave.Stop();
            timerRobotBasicSettingSave.Stop();
            timerRobotFactoryReset.Stop();
        }

        private void toolTip_BasicSetting_Popup(object sender, PopupEventArgs e)
        {

        }

        private void toolTip_BasicSetting_Draw(object sender, DrawToolTipEventArgs e)
        {

        }

        /// <summary>
        /// Grows the owner-drawn tooltip to make room for the leg image on its left. The width adds
        /// a 20-pixel gap plus the image width plus 20, and the height becomes at least the image
        /// height plus 20. Example: a 150 x 30 text box with a 100 x 80 image becomes 290 x 100.
        /// </summary>
        private void toolTip_LegStructure_Popup(object sender, PopupEventArgs e)
        {
            int nWidthOfGraph = 20 + Resources.Leg_Joint_Link.Width;
            int nHeightOfGraph = 20 + Resources.Leg_Joint_Link.Height;
            e.ToolTipSize = new Size(e.ToolTipSize.Width + 20 + nWidthOfGraph
                                   , e.ToolTipSize.Height < nHeightOfGraph ? nHeightOfGraph : e.ToolTipSize.Height);
        }

        /// <summary>
        /// Paints the tooltip that the Popup handler sized. The image goes at a 10-pixel offset and
        /// the text into the band to its right.
        /// </summary>
        private void toolTip_LegStructure_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.Graphics.DrawImage(Resources.Leg_Joint_Link, m_nToolTip_Margin, m_nToolTip_Margin);

            using (StringFormat stringFormat = new StringFormat())
            {
                stringFormat.Alignment = StringAlignment.Near;
                stringFormat.LineAlignment = StringAlignment.Center;
                int nWidthOfGraph = 20 + Resources.Leg_Joint_Link.Width;
                // The text rectangle starts at image width + 20, the same width Popup added, so
                // text does not overlap the image.
                Rectangle rect = new Rectangle(nWidthOfGraph, 0, e.Bounds.Width - nWidthOfGraph, e.Bounds.Height);
                e.Graphics.DrawString(e.ToolTipText, e.Font, Brushes.Green, rect, stringFormat);
            }
        }

        /// <summary>
        /// Maps a servo ID to its zero-position box. Any ID outside 0..23 returns null, so callers
        /// must pass a valid ID.
        /// </summary>
        private NumericUpDown RetrieveNumericUpDown(int nID)
        {
            switch (nID)
            {
                case 0: { return motorSetZeroPos0; }
                case 1: { return motorSetZeroPos1; }
                case 2: { return motorSetZeroPos2; }
                case 3: { return motorSetZeroPos3; }
                case 4: { return motorSetZeroPos4; }
                case 5: { return motorSetZeroPos5; }
                case 6: { return motorSetZeroPos6; }
                case 7: { return motorSetZeroPos7; }
                case 8: { return motorSetZeroPos8; }
                case 9: { return motorSetZeroPos9; }
                case 10: { return motorSetZeroPos10; }
                case 11: { return motorSetZeroPos11; }
                case 12: { return motorSetZeroPos12; }
                case 13: { return motorSetZeroPos13; }
                case 14: { return motorSetZeroPos14; }
                case 15: { return motorSetZeroPos15; }
                case 16: { return motorSetZeroPos16; }
                case 17: { return motorSetZeroPos17; }
                case 18: { return motorSetZeroPos18; }
                case 19: { return motorSetZeroPos19; }
                case 20: { return motorSetZeroPos20; }
                case 21: { return motorSetZeroPos21; }
                case 22: { return motorSetZeroPos22; }
                case 23: { return motorSetZeroPos23; }
            }
            return null;
        }

        /// <summary>
        /// Changes the selected servo. If the direction test has moved the track bar, the bar is
        /// reset and the previous servo is first sent back to its stored zero position, so it is
        /// not left displaced when control moves to another ID.
        /// </summary>
        private void Select_ZeroPositionControl(int nID)
        {
            if (trackBar_DirectionTest.Value != 0)
            {
                // Setting Value and the counter to 0 keeps timer_MovementTest from sending further
                // offsets for the old ID.
                trackBar_DirectionTest.Value = 0;
                m_nTickMovementTest = 0;
                if (nActivatedID >= 0 && nActivatedID < Constants.mtMax)
                {
                    // Sent twice in a row for the old ID before nActivatedID changes. The range
                    // check skips it when nothing was selected.
                    srcCom.m_Execute.MoveActuator_PositionReal(nActivatedID, srcCom.m_Robot.nActuator_ZeroPosition[nActivatedID]);
                    srcCom.m_Execute.MoveActuator_PositionReal(nActivatedID, srcCom.m_Robot.nActuator_ZeroPosition[nActivatedID]);
                }
            }

            // The new ID must be stored before the redraw, because EmergeZeroPositionControl
            // highlights and fills its panel from nActivatedID.
            nActivatedID = nID;
            EmergeZeroPositionControl();
        }

        /// <summary>
        /// Redraws the zero-position panel and the actuator-property group from the model. It runs
        /// on every 50 ms display tick as well as after selection, enable and feedback changes. The
        /// change events raised by its Value, Checked and SelectedIndex assignments are filtered by
        /// focus checks in most handlers.
        /// </summary>
        private void EmergeZeroPositionControl()
        {
            for (int nIndex = 0; nIndex < Constants.mtMax; nIndex++)
            {
                int nZeroPosition = srcCom.m_Robot.nActuator_ZeroPosition[nIndex];
                // For active servos the range is widened to the actuator limits first. The third
                // loop below may have pinned the box to a single value on an earlier pass, and the
                // new Value would otherwise be rejected.
                if (srcCom.m_Robot.bActuator_Activation[nIndex])
                {
                    RetrieveNumericUpDown(nIndex).Minimum = Constants.nActuatorPositionReal_Min;
                    RetrieveNumericUpDown(nIndex).Maximum = Constants.nActuatorPositionReal_Max;
                }

                // Values outside the box's current range are skipped, not clamped. For an inactive
                // servo the range is still pinned, so its box keeps the earlier value unless the
                // stored value equals it.
                if (nZeroPosition >= RetrieveNumericUpDown(nIndex).Minimum
                    && nZeroPosition <= RetrieveNumericUpDown(nIndex).Maximum)
                {
                    RetrieveNumericUpDown(nIndex).Value = nZeroPosition;
                }
            }
            for (int nIndex = 0; nIndex < Constants.mtMax; nIndex++)
            {
                // Boxes under capture are disabled and recoloured, so they cannot be edited while
                // capture is on.
                if (srcCom.IsZeroCaptureEnable(nIndex))
                {
                    RetrieveNumericUpDown(nIndex).Enabled = false;
                    RetrieveNumericUpDown(nIndex).BackColor = Color.MediumAquamarine;
                    RetrieveNumericUpDown(nIndex).ForeColor = Color.Yellow;
                }
                else
                {
                    // Boxes not under capture are re-enabled on every redraw, which is how SET
                    // returns them to editing.
                    RetrieveNumericUpDown(nIndex).Enabled = true;

                    // 활성화된 노브 색상구분
                    if (nIndex == nActivatedID)
                    {
                        RetrieveNumericUpDown(nIndex).BackColor = Color.YellowGreen;
                    }
                    else
                    {
                        RetrieveNumericUpDown(nIndex).BackColor = Color.Gainsboro;
                    }

                    // 비활성화 구분
                    if (srcCom.m_Robot.bActuator_Activation[nIndex])
                    {
                        // Text colour shows activation: black for active servos, dark grey for
                        // inactive ones.
                        RetrieveNumericUpDown(nIndex).ForeColor = Color.Black;
                    }
                    else
                    {
                        RetrieveNumericUpDown(nIndex).ForeColor = Color.DarkGray;
                    }
                }
            }
            // Inactive servos get Minimum = Maximum = Value. This leaves the spin buttons nowhere
            // to go, so only active servos can be adjusted from their boxes.
            for (int nIndex = 0; nIndex < Constants.mtMax; nIndex++)
            {
                if (srcCom.m_Robot.bActuator_Activation[nIndex])
                {
                    RetrieveNumericUpDown(nIndex).Maximum = Constants.nActuatorPositionReal_Max;
                    RetrieveNumericUpDown(nIndex).Minimum = Constants.nActuatorPositionReal_Min;
                }
                else
                {
                    RetrieveNumericUpDown(nIndex).Maximum = RetrieveNumericUpDown(nIndex).Value;
                    RetrieveNumericUpDown(nIndex).Minimum = RetrieveNumericUpDown(nIndex).Value;
                }
            }

            // 리모컨 선택
            if (nActivatedID >= 0 && nActivatedID < Constants.mtMax)
            {
                // With 24 entries, ID 5 selects index 18, which holds "ID 5".
                motorJogSelectedID.SelectedIndex = motorJogSelectedID.Items.Count - nActivatedID - 1;
                motorJogSelectedID.BackColor = Color.YellowGreen;
            }
            else
            {
                // Blank text shows that no servo is selected.
                motorJogSelectedID.Text = " ";
                motorJogSelectedID.BackColor = Color.LightGray;
            }

            // ENABLE 체크
            if (nActivatedID >= 0 && nActivatedID < Constants.mtMax)
            {
                motorJogSelectedID.Enabled = true;
                checkEnable.Enabled = true;
                // Direction controls are shown only for an active servo, so an inactive one cannot
                // be direction-tested.
                if (srcCom.m_Robot.bActuator_Activation[nActivatedID])
                {
                    checkEnable.Checked = true;
                    gbxDirection.Visible = true;
                    gbxDirectionTest.Visible = true;
                    pictureBox_ActuatorDirection.Visible = true;
                    trackBar_DirectionTest.Visible = true;
                    radioButton_DirectionNormal.Visible = true;
                    radioButton_DirectionReverse.Visible = true;
                }
                else
                {
                    checkEnable.Checked = false;
                    gbxDirection.Visible = false;
                    gbxDirectionTest.Visible = false;
                    pictureBox_ActuatorDirection.Visible = false;
                    trackBar_DirectionTest.Visible = false;
                    radioButton_DirectionNormal.Visible = false;
                    radioButton_DirectionReverse.Visible = false;
                }
                // Direction CW / CCW 체크
                if (srcCom.m_Robot.bActuator_Direction[nActivatedID])
                {
                    // Setting these raises the radio handlers. They have no focus check, but they
                    // store the same direction that was just read, so the model is unchanged.
                    radioButton_DirectionNormal.Checked = true;
                    radioButton_DirectionReverse.Checked = false;
                }
                else
                {
                    radioButton_DirectionNormal.Checked = false;
                    radioButton_DirectionReverse.Checked = true;
                }
            }
            else
            {
                // With no selection, the whole actuator-property group is disabled or hidden and
                // both direction buttons are cleared.
                motorJogSelectedID.Enabled = false;
                checkEnable.Enabled = false;
                checkEnable.Checked = false;
                gbxDirection.Visible = false;
                gbxDirectionTest.Visible = false;
                pictureBox_ActuatorDirection.Visible = false;
                trackBar_DirectionTest.Visible = false;
                radioButton_DirectionNormal.Visible = false;
                radioButton_DirectionReverse.Visible = false;
                radioButton_DirectionNormal.Checked = false;
                radioButton_DirectionReverse.Checked = false;
            }
        }

        /// <summary>
        /// Redraws the Basic, Balance Control and Auto Recovery tabs from the model, using the same
        /// index mappings and clamps as the constructor. It then enables or disables each feature's
        /// dependent controls from its FunctionEnable bit. It runs after every finished or
        /// abandoned exchange, so the tabs show the model as it stands when the exchange ends.
        /// </summary>
        private void EmergeBasicAdjustControl()
        {
            // 로봇 NUMERIC
            if (srcCom.m_Robot.nRobotID >= motorSetRobotID.Minimum
                && srcCom.m_Robot.nRobotID <= motorSetRobotID.Maximum)
            {
                motorSetRobotID.Value = srcCom.m_Robot.nRobotID;
            }

            // Battery Full Voltage
            int nListIndex = 255 - srcCom.m_Robot.nBatteryFullVoltage;
            motorJogBatteryFullVoltage.SelectedIndex = nListIndex > (motorJogBatteryFullVoltage.Items.Count - 1) ? motorJogBatteryFullVoltage.Items.Count - 1
                                                             : nListIndex < 0 ? 0
                                                                              : nListIndex;

            // 배터리 경고전압
            nListIndex = 255 - srcCom.m_Robot.nBatteryLowWarningVoltage;
            motorJogBatteryLowWarningVoltage.SelectedIndex = nListIndex > (motorJogBatteryLowWarningVoltage.Items.Count - 1) ? motorJogBatteryLowWarningVoltage.Items.Count - 1
                                                                : nListIndex < 0 ? 0
                                                                                 : nListIndex;

            // 동작속도비율
            nListIndex = 150 - srcCom.m_Robot.nMotionSpeedRate;
            motorJogMotionSpeedRate.SelectedIndex = nListIndex > (motorJogMotionSpeedRate.Items.Count - 1) ? motorJogMotionSpeedRate.Items.Count - 1
                                                               : nListIndex < 0 ? 0
                                                                                : nListIndex;

            // 밸런스 제어
            checkBalanceControlEnable.Checked = (srcCom.m_Robot.FunctionEnable & RobotData.FunctionEnableByte.BalanceControl) != 0;
            motorSetBalance_PID_Kp.Value = srcCom.m_Robot.nBalance_PID_Kp;
            motorSetBalance_PID_Ki.Value = srcCom.m_Robot.nBalance_PID_Ki;
            motorSetBalance_PID_Kd.Value = srcCom.m_Robot.nBalance_PID_Kd;

            // Auto-Rise
            checkAutoRecoveryEnable.Checked = (srcCom.m_Robot.FunctionEnable & RobotData.FunctionEnableByte.AutoRecovery) != 0;

            // 기동각도 SELECTION
            nListIndex = 90 - srcCom.m_Robot.nAutoRecovery_TriggerAngle;
            motorJogAutoRecoveryTriggerAngle.SelectedIndex = nListIndex > (motorJogAutoRecoveryTriggerAngle.Items.Count - 1) ? motorJogAutoRecoveryTriggerAngle.Items.Count - 1
                                                                : nListIndex < 0 ? 0
                                                                                 : nListIndex;

            motorSetFrontDownRecoveryMotion.Value = srcCom.m_Robot.nAutoRecovery_FrontDownMotion;
            motorSetRearDownRecoveryMotion.Value = srcCom.m_Robot.nAutoRecovery_RearDownMotion;

            // The checkbox was just set from the model. This mirrors what
            // checkBalanceControlEnable_CheckedChanged does for a user click, without touching
            // FunctionEnable.
            if (checkBalanceControlEnable.Checked == true)
            {
                gbxBalancingControlConstant.Enabled = true;
                label_Balance_PID_Kp.Enabled = true;
                label_Balance_PID_Ki.Enabled = true;
                label_Balance_PID_Kd.Enabled = true;
                label_Balance_Kp.Enabled = true;
                label_Balance_Ki.Enabled = true;
                label_Balance_Kd.Enabled = true;
                motorSetBalance_PID_Kp.Enabled = true;
                motorSetBalance_PID_Ki.Enabled = true;
                motorSetBalance_PID_Kd.Enabled = true;
            }
            else
            {
                gbxBalancingControlConstant.Enabled = false;
                label_Balance_PID_Kp.Enabled = false;
                label_Balance_PID_Ki.Enabled = false;
                label_Balance_PID_Kd.Enabled = false;
                label_Balance_Kp.Enabled = false;
                label_Balance_Ki.Enabled = false;
                label_Balance_Kd.Enabled = false;
                motorSetBalance_PID_Kp.Enabled = false;
                motorSetBalance_PID_Ki.Enabled = false;
                motorSetBalance_PID_Kd.Enabled = false;
            }

            // Same mirroring for auto recovery: the trigger angle and both recovery motions follow
            // the checkbox.
            if (checkAutoRecoveryEnable.Checked == true)
            {
                gbxRecoveryMotion.Enabled = true;
                label_AutoRiseRecoveryTriggerAngle.Enabled = true;
                label_FrontDownRecoveryMotion.Enabled = true;
                label_RearDownRecoveryMotion.Enabled = true;
                motorJogAutoRecoveryTriggerAngle.Enabled = true;
                motorSetFrontDownRecoveryMotion.Enabled = true;
                motorSetRearDownRecoveryMotion.Enabled = true;
            }
            else
            {
                gbxRecoveryMotion.Enabled = false;
                label_AutoRiseRecoveryTriggerAngle.Enabled = false;
                label_FrontDownRecoveryMotion.Enabled = false;
                label_RearDownRecoveryMotion.Enabled = false;
                motorJogAutoRecoveryTriggerAngle.Enabled = false;
                motorSetFrontDownRecoveryMotion.Enabled = false;
                motorSetRearDownRecoveryMotion.Enabled = false;
            }
        }

        /// <summary>
        /// Each of these 24 handlers passes its box's ID to Select_ZeroPositionControl, so clicking
        /// a box makes it the selected servo.
        /// </summary>
        private void motorSetZeroPos0_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(0);
        }
        private void motorSetZeroPos1_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(1);
        }
        private void motorSetZeroPos2_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(2);
        }
        private void motorSetZeroPos3_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(3);
        }
        private void motorSetZeroPos4_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(4);
        }
        private void motorSetZeroPos5_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(5);
        }
        private void motorSetZeroPos6_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(6);
        }
        private void motorSetZeroPos7_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(7);
        }
        private void motorSetZeroPos8_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(8);
        }
        private void motorSetZeroPos9_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(9);
        }
        private void motorSetZeroPos10_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(10);
        }
        private void motorSetZeroPos11_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(11);
        }
        private void motorSetZeroPos12_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(12);
        }
        private void motorSetZeroPos13_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(13);
        }
        private void motorSetZeroPos14_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(14);
        }
        private void motorSetZeroPos15_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(15);
        }
        private void motorSetZeroPos16_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(16);
        }
        private void motorSetZeroPos17_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(17);
        }
        private void motorSetZeroPos18_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(18);
        }
        private void motorSetZeroPos19_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(19);
        }
        private void motorSetZeroPos20_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(20);
        }
        private void motorSetZeroPos21_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(21);
        }
        private void motorSetZeroPos22_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(22);
        }
        private void motorSetZeroPos23_MouseDown(object sender, MouseEventArgs e)
        {
            Select_ZeroPositionControl(23);
        }
        private void motorJogSelectedID_SelectedItemChanged(object sender, EventArgs e)
        {
            // The bounds check skips the -1 index the control reports when nothing is selected.
            if (motorJogSelectedID.SelectedIndex >= 0 && motorJogSelectedID.SelectedIndex < motorJogSelectedID.Items.Count)
            {
                // Same reversed mapping: index 0 in the list is servo 23. Setting SelectedIndex
                // from code raises this handler as well, so selecting a servo re-enters
                // Select_ZeroPositionControl with the same ID.
                Select_ZeroPositionControl(motorJogSelectedID.Items.Count - motorJogSelectedID.SelectedIndex - 1);
            }
        }
        private void checkEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (nActivatedID < 0 || nActivatedID >= Constants.mtMax) { return; }
            // Focus distinguishes a user click from the programmatic Checked assignment in
            // EmergeZeroPositionControl. Without this check, redrawing the panel would write the value
            // back and recurse.
            if (!checkEnable.Focused) { return; }

            // Only the model's activation flag changes here; no command is sent. The redraw then
            // shows or hides the direction controls and pins or frees this servo's range.
            if (checkEnable.Checked) { srcCom.m_Robot.bActuator_Activation[nActivatedID] = true; }
            else { srcCom.m_Robot.bActuator_Activation[nActivatedID] = false; }

            EmergeZeroPositionControl();
        }

        /// <summary>
        /// Disables every top-level control, Close included, which also disables their children,
        /// and shows the wait cursor for the whole application. Timers are components rather than
        /// controls, so they keep running and drive the exchange to its end.
        /// </summary>
        private void DisTotalFormControls()
        {
            // WAIT 커서
            Application.UseWaitCursor = true;

            // BUTTON 비활성화
            foreach (Control c in this.Controls)
            {
                c.Enabled = false;
            }
        }
        /// <summary>
        /// Re-enables every top-level control; Visible is untouched, so hidden buttons stay hidden.
        /// Child controls keep their own Enabled values, which is why the feature groups set by
        /// EmergeBasicAdjustControl survive this pass.
        /// </summary>
        private void EnTtlFormControls()
        {
            // 일반 커서
            Application.UseWaitCursor = false;

            // BUTTON 활성화
            foreach (Control c in this.Controls)
            {
                c.Enabled = true;
            }
        }

        // 로봇 기본 설정 FEEDBACK 요청
        private void StartFeedbackRequestRobotSetting()
        {
            // The reply bit is cleared before sending, so a stale flag from an earlier exchange
            // cannot end this one at once.
            srcCom.StatusFlags &= ~Constants.Flag.OnRobotZeroPosition;

            // Allows five resends, one per 250 ms tick, before the failure prompt.
            m_nTickFeedbackRequestRobotZeroPosition = 5;

            srcCom.m_Execute.FeedbackRequest((int)Constants.Feedback.RobotZeroPosition, 0);
            DisTotalFormControls();
            timer_FeedbackRequest.Start();
        }

        // 로봇 설정 SAVE
        private void StartSaveRobotSetting()
        {
            // A save always starts with the zero positions. The basic settings follow only after
            // that step is acknowledged.
            StartSaveRobotZeroPosition();
        }

        // Zero Position을 로봇에 전달하고 EPROM에 저장함
        private void StartSaveRobotZeroPosition()
        {
            // Save and reset share one acknowledgement bit. Each exchange clears it before
            // sending, so an acknowledgement counts toward whichever exchange is running.
            srcCom.StatusFlags &= ~Constants.Flag.OnRobotCommandAck;

            m_nTickSaveRobotZeroPosition = 5;

            // The Factory checkbox, hidden by the designer, selects which tag is sent. The same
            // choice is read again on every resend.
            if (checkBox_FactoryZero.Checked == true)
            {
                srcCom.m_Execute.SaveZeroPosition((int)Constants.SendTag.FactoryZeroPositionSave, (int)Constants.SendTag.FactoryZeroPositionSave);
            }
            else
            {
                srcCom.m_Execute.SaveZeroPosition((int)Constants.SendTag.ZeroPositionSave, (int)Constants.SendTag.ZeroPositionSave);
            }
            DisTotalFormControls();
            // With a 300 ms interval and five resends, the failure prompt appears after about 1.5
            // s without an acknowledgement.
            timerRobotZeroPositionSave.Start();
        }
        // 로봇의 Basic Setting을 EPROM에 저장함
        private void StartSaveRobotBasicSetting()
        {
            srcCom.StatusFlags &= ~Constants.Flag.OnRobotCommandAck;

            m_nTickSaveRobotBasicSetting = 5;

            srcCom.m_Execute.SaveBasicSetting((int)Constants.SendTag.BasicSettingSave);
            DisTotalFormControls();
            // The interval here is 150 ms, so the five resends span about 0.75 s.
            timerRobotBasicSettingSave.Start();
        }
        // 로봇 기본 설정 값으로 설정
        private void StartRobotFactoryReset()
        {
            srcCom.StatusFlags &= ~Constants.Flag.OnRobotCommandAck;

            m_nTickRobotFactoryReset = 5;

            srcCom.m_Execute.FactoryReset((int)Constants.SendTag.FactoryReset);
            DisTotalFormControls();
            // The interval here is 250 ms. The confirmation was already given in
            // button_FactoryReset_Click.
            timerRobotFactoryReset.Start();
        }

        /// <summary>
        /// A state machine driven by StatusFlags. The zero-position reply starts the
        /// basic-setting request, the basic-setting reply ends the sequence, and each stage resends
        /// its request on every tick until its retry count reaches zero.
        /// </summary>
        private void timer_FeedbackRequest_Tick(object sender, EventArgs e)
        {
            // Robot 모션정보 수신
            if ((srcCom.StatusFlags & Constants.Flag.OnRobotZeroPosition) > 0)
            {
                // Clearing this bit and zeroing the zero-position budget before asking for the
                // basic settings makes the next ticks fall through to the basic-setting branches.
                srcCom.StatusFlags &= ~Constants.Flag.OnRobotZeroPosition;

                m_nTickFeedbackRequestRobotZeroPosition = 0;

                srcCom.StatusFlags &= ~Constants.Flag.OnRobotBasicSetting;

                m_nTickFeedbackRequestRobotBasicSetting = 5;

                // The first basic-setting request is sent with argument 101, while the resends
                // below use 0.
                srcCom.m_Execute.FeedbackRequest((int)Constants.Feedback.RobotBasicSetting, 101);
            }
            else if ((srcCom.StatusFlags & Constants.Flag.OnRobotBasicSetting) > 0)
            {
                srcCom.StatusFlags &= ~Constants.Flag.OnRobotBasicSetting;

                // Success path: the form is unlocked, both panels are redrawn from the model, and
                // the timer stops.
                EnTtlFormControls();
                EmergeZeroPositionControl();
                EmergeBasicAdjustControl();

                timer_FeedbackRequest.Stop();
            }
            // Zero-Position Return Feedback을 받지 못하는 상황
            else if (m_nTickFeedbackRequestRobotZeroPosition > 0)
            {
                // Each tick without a reply resends the same request and spends one retry.
                srcCom.m_Execute.FeedbackRequest((int)Constants.Feedback.RobotZeroPosition, 0);
                if (--m_nTickFeedbackRequestRobotZeroPosition == 0)
                {
                    // When HI_CommunicationFailure_MessageShow returns true, the whole reload
                    // restarts with a fresh budget of 5. Otherwise the form is unlocked with
                    // whatever the model holds.
                    if (srcCom.HI_CommunicationFailure_MessageShow() == true)
                    {
                        StartFeedbackRequestRobotSetting();
                    }
                    else
                    {
                        EnTtlFormControls();

                        EmergeZeroPositionControl();
                        EmergeBasicAdjustControl();

                        timer_FeedbackRequest.Stop();
                    }
                }
            }
            // Setting Return Feedback을 받지 못하는 상황
            else if (m_nTickFeedbackRequestRobotBasicSetting > 0)
            {
                srcCom.m_Execute.FeedbackRequest((int)Constants.Feedback.RobotBasicSetting, 0);
                if (--m_nTickFeedbackRequestRobotBasicSetting == 0)
                {
                    if (srcCom.HI_CommunicationFailure_MessageShow() == true)
                    {
                        StartFeedbackRequestRobotSetting();
                    }
                    else
                    {
                        EnTtlFormControls();

                        EmergeZeroPositionControl();
                        EmergeBasicAdjustControl();

                        timer_FeedbackRequest.Stop();
                    }
                }
            }
            else
            {
                // No reply is pending and no budget is left. This branch also stops the timer when
                // timer_DisplayUpdate_Tick starts it with nothing to wait for.
                timer_FeedbackRequest.Stop();
            }
        }

        /// <summary>
        /// Step one of a save. On acknowledgement this timer stops and the basic-setting save
        /// starts, reusing the same acknowledgement bit. Without one, it resends the zero positions
        /// until the budget runs out.
        /// </summary>
        private void timerRobotZeroPositionSave_Tick(object sender, EventArgs e)
        {
            if ((srcCom.StatusFlags & Constants.Flag.OnRobotCommandAck) != 0)
            {
                srcCom.StatusFlags &= ~Constants.Flag.OnRobotCommandAck;

                timerRobotZeroPositionSave.Stop();
                m_nTickSaveRobotZeroPosition = 0;
                // Chaining here means the basic settings are written only after the robot
                // acknowledged the zero positions.
                StartSaveRobotBasicSetting();
            }
            else if (m_nTickSaveRobotZeroPosition > 0)
            {
                // Resends use the same Factory choice as the first send, read from the checkbox on
                // each tick.
                if (checkBox_FactoryZero.Checked == true)
                {
                    srcCom.m_Execute.SaveZeroPosition((int)Constants.SendTag.FactoryZeroPositionSave, (int)Constants.SendTag.FactoryZeroPositionSave);
                }
                else
                {
                    srcCom.m_Execute.SaveZeroPosition((int)Constants.SendTag.ZeroPositionSave, (int)Constants.SendTag.ZeroPositionSave);
                }
                if (--m_nTickSaveRobotZeroPosition == 0)
                {
                    if (srcCom.HI_CommunicationFailure_MessageShow() == true)
                    {
                        // A retry restarts only this step, with a new budget of 5.
                        StartSaveRobotZeroPosition();
                    }
                    else
                    {
                        EnTtlFormControls();

                        EmergeZeroPositionControl();
                        EmergeBasicAdjustControl();

                        timerRobotZeroPositionSave.Stop();
                    }
                }
            }
            else
            {
                timerRobotZeroPositionSave.Stop();
            }
        }

        // Basic Setting saved
        private void timerRobotBasicSettingSave_Tick(object sender, EventArgs e)
        {
            // An acknowledgement here ends the whole save sequence and unlocks the form.
            if ((srcCom.StatusFlags & Constants.Flag.OnRobotCommandAck) != 0)
            {
                srcCom.StatusFlags &= ~Constants.Flag.OnRobotCommandAck;

                EnTtlFormControls();

                EmergeZeroPositionControl();
                EmergeBasicAdjustControl();

                timerRobotBasicSettingSave.Stop();
            }
            else if (m_nTickSaveRobotBasicSetting > 0)
            {
                srcCom.m_Execute.SaveBasicSetting((int)Constants.SendTag.BasicSettingSave);
                if (--m_nTickSaveRobotBasicSetting == 0)
                {
                    if (srcCom.HI_CommunicationFailure_MessageShow() == true)
                    {
                        // A retry repeats only the basic-setting step. The zero positions already
                        // acknowledged are not sent again.
                        StartSaveRobotBasicSetting();
                    }
                    else
                    {
                        EnTtlFormControls();

                        EmergeZeroPositionControl();
                        EmergeBasicAdjustControl();

                        timerRobotBasicSettingSave.Stop();
                    }
                }
            }
            else
            {
                timerRobotBasicSettingSave.Stop();
            }
        }

        // 로봇 공장초기화
        private void timerRobotFactoryReset_Tick(object sender, EventArgs e)
        {
            // 성공으로 응답
            if ((srcCom.StatusFlags & Constants.Flag.OnRobotCommandAck) != 0)
            {
                srcCom.StatusFlags &= ~Constants.Flag.OnRobotCommandAck;

                timerRobotFactoryReset.Stop();
                // After the robot acknowledges the reset, the form reloads zero positions and
                // settings. The controls then show the values reported afterwards, not the old
                // model values.
                StartFeedbackRequestRobotSetting();
            }
            else if (m_nTickRobotFactoryReset > 0)
            {
                srcCom.m_Execute.FactoryReset((int)Constants.SendTag.FactoryReset);
                if (--m_nTickRobotFactoryReset == 0)
                {
                    if (srcCom.HI_CommunicationFailure_MessageShow() == true)
                    {
                        StartRobotFactoryReset();
                    }
                    else
                    {
                        EnTtlFormControls();

                        EmergeZeroPositionControl();
                        EmergeBasicAdjustControl();

                        timerRobotFactoryReset.Stop();
                    }
                }
            }
            else
            {
                timerRobotFactoryReset.Stop();
            }
        }

        // 방향 확인
        private void timer_MovementTest_Tick(object sender, EventArgs e)
        {
            // A test button steps the bar by 3 toward its end (±50). From 0, the positive end is
            // reached after 17 ticks: 16 x 3 = 48, then capped at 50.
            if (m_bDirectionTest_Positive == true)
            {
                if (trackBar_DirectionTest.Value < trackBar_DirectionTest.Maximum)
                {
                    // The cap is needed because TrackBar.Value throws when set outside
                    // Minimum..Maximum.
                    trackBar_DirectionTest.Value = trackBar_DirectionTest.Value + 3 > trackBar_DirectionTest.Maximum ? trackBar_DirectionTest.Maximum : trackBar_DirectionTest.Value + 3;
                    m_nTickMovementTest = 5;
                }
                else
                {
                    // Reaching the end clears the flag, and the spring-back below begins on the
                    // same tick.
                    m_bDirectionTest_Positive = false;
                }
            }
            if (m_bDirectionTest_Negative == true)
            {
                if (trackBar_DirectionTest.Value > trackBar_DirectionTest.Minimum)
                {
                    // Same cap at Minimum for the negative direction.
                    trackBar_DirectionTest.Value = trackBar_DirectionTest.Value - 3 < trackBar_DirectionTest.Minimum ? trackBar_DirectionTest.Minimum : trackBar_DirectionTest.Value - 3;
                    m_nTickMovementTest = 5;
                }
                else
                {
                    m_bDirectionTest_Negative = false;
                }
            }
            // With no test running and the left button up, the bar springs back by 2 per tick, so
            // from 50 it needs 25 ticks to reach 0. While the left button is held anywhere, the
            // bar stays put, but the send counter stays topped up.
            if (trackBar_DirectionTest.Value != 0 && m_bDirectionTest_Positive == false && m_bDirectionTest_Negative == false)
            {
                m_nTickMovementTest = 5;
                // Control.MouseButtons reads the live button state, so the spring-back waits while
                // the user still holds the bar.
                if ((Control.MouseButtons & MouseButtons.Left) == 0)
                {
                    if (trackBar_DirectionTest.Value >= 2)
                    {
                        trackBar_DirectionTest.Value -= 2;
                    }
                    else if (trackBar_DirectionTest.Value <= -2)
                    {
                        trackBar_DirectionTest.Value += 2;
                    }
                    else
                    {
                        // Values of -1 and 1 snap straight to 0.
                        trackBar_DirectionTest.Value = 0;
                    }
                }
            }
            // The counter keeps commands flowing for 5 more ticks after the bar stops, so the
            // final position, including the return to zero, is sent.
            if (m_nTickMovementTest > 0)
            {
                m_nTickMovementTest--;

                // 방향 검증이 활성화 되어 있음
                if (nActivatedID >= 0 && nActivatedID < Constants.mtMax)
                {
                    // The offset follows the servo's direction. With a zero position of 512 and
                    // the bar at 30, a normal servo is sent 542 and a reversed one 482.
                    int nTarget = srcCom.m_Robot.nActuator_ZeroPosition[nActivatedID];
                    if (srcCom.m_Robot.bActuator_Direction[nActivatedID])
                    {
                        nTarget += trackBar_DirectionTest.Value;
                    }
                    else
                    {
                        nTarget -= trackBar_DirectionTest.Value;
                    }
                    srcCom.m_Execute.MoveActuator_PositionReal(nActivatedID, nTarget);
                }
            }
        }

        /// <summary>
        /// Runs every 50 ms from form creation until SET or closing. While any capture mask byte is
        /// non-zero, it asks the robot for current zero data and starts timer_FeedbackRequest. It
        /// then repaints the boxes under capture and redraws the whole panel.
        /// </summary>
        private void timer_DisplayUpdate_Tick(object sender, EventArgs e)
        {
            if ((srcCom.m_nZeroCapEn[0] | srcCom.m_nZeroCapEn[1] | srcCom.m_nZeroCapEn[2]) != 0)
            {
                srcCom.m_Execute.FeedbackRequest((int)Constants.Feedback.RobotCurrentZero, 0);
                // If no reply flag is set and both budgets are zero, the feedback timer's first
                // tick just stops it again.
                timer_FeedbackRequest.Start();
            }

            for (int nIndex = 0; nIndex < Constants.mtMax; nIndex++)
            {
                if (srcCom.IsZeroCaptureEnable(nIndex))
                {
                    RetrieveNumericUpDown(nIndex).Refresh();
                }
            }

            // The redraw every 50 ms keeps capture colours and box values in step with the model.
            EmergeZeroPositionControl();
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Save and the hidden Apply button start the same two-step save sequence.
            StartSaveRobotSetting();
        }
        private void button_Apply_Click(object sender, EventArgs e)
        {
            StartSaveRobotSetting();
        }
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Asks for confirmation with a localized two-line question. Only Yes starts the reset, and
        /// Yes is the default button.
        /// </summary>
        private void button_FactoryReset_Click(object sender, EventArgs e)
        {
            string strQuestion = srcCom.resManager.GetString("FACTORY_DEFAULT_Adjust1", srcCom.cultureInfo)
                                 + Environment.NewLine
                                 + srcCom.resManager.GetString("FACTORY_DEFAULT_Adjust2", srcCom.cultureInfo);
            if (DialogResult.Yes == MessageBox.Show(strQuestion, "Restore Factory Default Settings", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                StartRobotFactoryReset();
            }
        }
        // Actuator 방향
        private void radioButton_DirectionNormal_CheckedChanged(object sender, EventArgs e)
        {
            // Only a change to Checked = true writes. The other button's unchecking event is
            // ignored, so each switch stores exactly one value.
            if (nActivatedID < 0 || nActivatedID >= Constants.mtMax) { return; }
            if (radioButton_DirectionNormal.Checked) { srcCom.m_Robot.bActuator_Direction[nActivatedID] = true; }
        }
        private void radioButton_DirectionReverse_CheckedChanged(object sender, EventArgs e)
        {
            if (nActivatedID < 0 || nActivatedID >= Constants.mtMax) { return; }
            if (radioButton_DirectionReverse.Checked) { srcCom.m_Robot.bActuator_Direction[nActivatedID] = false; }
        }
        // Actuator 제로위치
        private void motorSetZeroPos0_ValueChanged(object sender, EventArgs e)
        {
            // Focus filters out the programmatic value writes made by EmergeZeroPositionControl, so
            // only user edits move the servo.
            if (!RetrieveNumericUpDown(0).Focused) { return; }

            // The box value is stored in the shared model and the servo is moved to it right away,
            // so the robot shows each adjustment as it is made. Saving is a separate step started
            // by the Save button.
            srcCom.m_Robot.nActuator_ZeroPosition[0] = (int)RetrieveNumericUpDown(0).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(0, srcCom.m_Robot.nActuator_ZeroPosition[0]);
        }
        private void motorSetZeroPos1_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(1).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[1] = (int)RetrieveNumericUpDown(1).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(1, srcCom.m_Robot.nActuator_ZeroPosition[1]);
        }
        private void motorSetZeroPos2_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(2).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[2] = (int)RetrieveNumericUpDown(2).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(2, srcCom.m_Robot.nActuator_ZeroPosition[2]);
        }
        private void motorSetZeroPos3_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(3).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[3] = (int)RetrieveNumericUpDown(3).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(3, srcCom.m_Robot.nActuator_ZeroPosition[3]);
        }
        private void motorSetZeroPos4_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(4).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[4] = (int)RetrieveNumericUpDown(4).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(4, srcCom.m_Robot.nActuator_ZeroPosition[4]);
        }
        private void motorSetZeroPos5_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(5).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[5] = (int)RetrieveNumericUpDown(5).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(5, srcCom.m_Robot.nActuator_ZeroPosition[5]);
        }
        private void motorSetZeroPos6_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(6).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[6] = (int)RetrieveNumericUpDown(6).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(6, srcCom.m_Robot.nActuator_ZeroPosition[6]);
        }
        private void motorSetZeroPos7_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(7).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[7] = (int)RetrieveNumericUpDown(7).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(7, srcCom.m_Robot.nActuator_ZeroPosition[7]);
        }
        private void motorSetZeroPos8_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(8).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[8] = (int)RetrieveNumericUpDown(8).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(8, srcCom.m_Robot.nActuator_ZeroPosition[8]);
        }
        private void motorSetZeroPos9_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(9).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[9] = (int)RetrieveNumericUpDown(9).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(9, srcCom.m_Robot.nActuator_ZeroPosition[9]);
        }
        private void motorSetZeroPos10_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(10).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[10] = (int)RetrieveNumericUpDown(10).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(10, srcCom.m_Robot.nActuator_ZeroPosition[10]);
        }
        private void motorSetZeroPos11_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(11).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[11] = (int)RetrieveNumericUpDown(11).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(11, srcCom.m_Robot.nActuator_ZeroPosition[11]);
        }
        private void motorSetZeroPos12_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(12).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[12] = (int)RetrieveNumericUpDown(12).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(12, srcCom.m_Robot.nActuator_ZeroPosition[12]);
        }
        private void motorSetZeroPos13_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(13).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[13] = (int)RetrieveNumericUpDown(13).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(13, srcCom.m_Robot.nActuator_ZeroPosition[13]);
        }
        private void motorSetZeroPos14_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(14).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[14] = (int)RetrieveNumericUpDown(14).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(14, srcCom.m_Robot.nActuator_ZeroPosition[14]);
        }
        private void motorSetZeroPos15_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(15).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[15] = (int)RetrieveNumericUpDown(15).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(15, srcCom.m_Robot.nActuator_ZeroPosition[15]);
        }
        private void motorSetZeroPos16_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(16).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[16] = (int)RetrieveNumericUpDown(16).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(16, srcCom.m_Robot.nActuator_ZeroPosition[16]);
        }
        private void motorSetZeroPos17_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(17).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[17] = (int)RetrieveNumericUpDown(17).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(17, srcCom.m_Robot.nActuator_ZeroPosition[17]);
        }
        private void motorSetZeroPos18_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(18).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[18] = (int)RetrieveNumericUpDown(18).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(18, srcCom.m_Robot.nActuator_ZeroPosition[18]);
        }
        private void motorSetZeroPos19_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(19).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[19] = (int)RetrieveNumericUpDown(19).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(19, srcCom.m_Robot.nActuator_ZeroPosition[19]);
        }
        private void motorSetZeroPos20_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(20).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[20] = (int)RetrieveNumericUpDown(20).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(20, srcCom.m_Robot.nActuator_ZeroPosition[20]);
        }
        private void motorSetZeroPos21_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(21).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[21] = (int)RetrieveNumericUpDown(21).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(21, srcCom.m_Robot.nActuator_ZeroPosition[21]);
        }
        private void motorSetZeroPos22_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(22).Focused) { return; }

            srcCom.m_Robot.nActuator_ZeroPosition[22] = (int)RetrieveNumericUpDown(22).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(22, srcCom.m_Robot.nActuator_ZeroPosition[22]);
        }
        private void motorSetZeroPos23_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(23).Focused) { return; }

            // Same pattern as ID 0; these 24 handlers differ only in their index.
            srcCom.m_Robot.nActuator_ZeroPosition[23] = (int)RetrieveNumericUpDown(23).Value;
            srcCom.m_Execute.MoveActuator_PositionReal(23, srcCom.m_Robot.nActuator_ZeroPosition[23]);
        }
        // 로봇 설정
        private void motorSetRobotID_ValueChanged(object sender, EventArgs e)
        {
            // Also runs from KeyUp and MouseUp. The focus check keeps redraws from writing back.
            if (!motorSetRobotID.Focused) { return; }

            // An emptied text box is reset to "0" before Value is read.
            if (string.IsNullOrEmpty(motorSetRobotID.Text)) { motorSetRobotID.Text = "0"; }

            int nValue = (int)motorSetRobotID.Value;
            // The range comes from Constants.nRobotID_Min and nRobotID_Max, not from the box
            // limits of 0..253. An out-of-range value is reported and the model keeps its previous
            // ID.
            if (nValue < Constants.nRobotID_Min || nValue > Constants.nRobotID_Max)
            {
                MessageBox.Show(srcCom.resManager.GetString("ID_RANGE_ERROR", srcCom.cultureInfo)
                              , srcCom.resManager.GetString("RANGE_ERROR_TITLE", srcCom.cultureInfo)
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Information);
            }
            else
            {
                srcCom.m_Robot.nRobotID = (byte)nValue;
            }
        }
        private void motorSetRobotID_KeyUp(object sender, KeyEventArgs e)
        {
            // Re-runs the same validation when a key is released in the box.
            motorSetRobotID_ValueChanged(sender, e);
        }
        private void motorSetRobotID_MouseUp(object sender, MouseEventArgs e)
        {
            motorSetRobotID_ValueChanged(sender, e);
        }
        // 밸런스 제어 PID 설정
        private void motorSetBalance_PID_Kp_ValueChanged(object sender, EventArgs e)
        {
            if (!motorSetBalance_PID_Kp.Focused) { return; }

            // Same empty-text reset as the robot ID box.
            if (string.IsNullOrEmpty(motorSetBalance_PID_Kp.Text)) { motorSetBalance_PID_Kp.Text = "0"; }

            int nValue = (int)motorSetBalance_PID_Kp.Value;
            // 0..255 is the byte range, so the cast below cannot wrap. An out-of-range value
            // leaves the model unchanged.
            if (nValue < 0 || nValue > 255)
            {
                MessageBox.Show(srcCom.resManager.GetString("BYTE_VALUE_RANGE_ERROR", srcCom.cultureInfo)
                              , srcCom.resManager.GetString("RANGE_ERROR_TITLE", srcCom.cultureInfo)
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Information);
            }
            else
            {
                srcCom.m_Robot.nBalance_PID_Kp = (byte)nValue;
            }
        }
        private void motorSetBalance_PID_Kp_KeyUp(object sender, KeyEventArgs e)
        {
            motorSetBalance_PID_Kp_ValueChanged(sender, e);
        }
        private void motorSetBalance_PID_Kp_MouseUp(object sender, MouseEventArgs e)
        {
            motorSetBalance_PID_Kp_ValueChanged(sender, e);
        }
        private void motorSetBalance_PID_Ki_ValueChanged(object sender, EventArgs e)
        {
            if (!motorSetBalance_PID_Ki.Focused) { return; }

            if (string.IsNullOrEmpty(motorSetBalance_PID_Ki.Text)) { motorSetBalance_PID_Ki.Text = "0"; }

            int nValue = (int)motorSetBalance_PID_Ki.Value;
            if (nValue < 0 || nValue > 255)
            {
                MessageBox.Show(srcCom.resManager.GetString("BYTE_VALUE_RANGE_ERROR", srcCom.cultureInfo)
                              , srcCom.resManager.GetString("RANGE_ERROR_TITLE", srcCom.cultureInfo)
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Information);
            }
            else
            {
                srcCom.m_Robot.nBalance_PID_Ki = (byte)nValue;
            }
        }
        private void motorSetBalance_PID_Ki_KeyUp(object sender, KeyEventArgs e)
        {
            motorSetBalance_PID_Ki_ValueChanged(sender, e);
        }
        private void motorSetBalance_PID_Ki_MouseUp(object sender, MouseEventArgs e)
        {
            motorSetBalance_PID_Ki_ValueChanged(sender, e);
        }
        private void motorSetBalance_PID_Kd_ValueChanged(object sender, EventArgs e)
        {
            if (!motorSetBalance_PID_Kd.Focused) { return; }

            if (string.IsNullOrEmpty(motorSetBalance_PID_Kd.Text)) { motorSetBalance_PID_Kd.Text = "0"; }

            int nValue = (int)motorSetBalance_PID_Kd.Value;
            if (nValue < 0 || nValue > 255)
            {
                MessageBox.Show(srcCom.resManager.GetString("BYTE_VALUE_RANGE_ERROR", srcCom.cultureInfo)
                              , srcCom.resManager.GetString("RANGE_ERROR_TITLE", srcCom.cultureInfo)
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Information);
            }
            else
            {
                srcCom.m_Robot.nBalance_PID_Kd = (byte)nValue;
            }
        }
        private void motorSetBalance_PID_Kd_KeyUp(object sender, KeyEventArgs e)
        {
            motorSetBalance_PID_Kd_ValueChanged(sender, e);
        }
        private void motorSetBalance_PID_Kd_MouseUp(object sender, MouseEventArgs e)
        {
            motorSetBalance_PID_Kd_ValueChanged(sender, e);
        }
        // Auto Recovery Motion
        private void motorSetFrontDownRecoveryMotion_ValueChanged(object sender, EventArgs e)
        {
            if (!motorSetFrontDownRecoveryMotion.Focused) { return; }

            if (string.IsNullOrEmpty(motorSetFrontDownRecoveryMotion.Text)) { motorSetFrontDownRecoveryMotion.Text = "0"; }

            int nValue = (int)motorSetFrontDownRecoveryMotion.Value;
            // Limits come from Constants.nMotion_Min and nMotion_Max, while the box itself accepts
            // 0..199.
            if (nValue < Constants.nMotion_Min || nValue > Constants.nMotion_Max)
            {
                MessageBox.Show(srcCom.resManager.GetString("MOTION_RANGE_ERROR", srcCom.cultureInfo)
                              , srcCom.resManager.GetString("RANGE_ERROR_TITLE", srcCom.cultureInfo)
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Information);
            }
            else
            {
                srcCom.m_Robot.nAutoRecovery_FrontDownMotion = (byte)nValue;
            }
        }
        private void motorSetFrontDownRecoveryMotion_KeyUp(object sender, KeyEventArgs e)
        {
            motorSetFrontDownRecoveryMotion_ValueChanged(sender, e);
        }
        private void motorSetFrontDownRecoveryMotion_MouseUp(object sender, MouseEventArgs e)
        {
            motorSetFrontDownRecoveryMotion_ValueChanged(sender, e);
        }

        private void motorSetRearDownRecoveryMotion_ValueChanged(object sender, EventArgs e)
        {
            if (!motorSetRearDownRecoveryMotion.Focused) { return; }

            if (string.IsNullOrEmpty(motorSetRearDownRecoveryMotion.Text)) { motorSetRearDownRecoveryMotion.Text = "0"; }

            int nValue = (int)motorSetRearDownRecoveryMotion.Value;
            if (nValue < Constants.nMotion_Min || nValue > Constants.nMotion_Max)
            {
                MessageBox.Show(srcCom.resManager.GetString("MOTION_RANGE_ERROR", srcCom.cultureInfo)
                              , srcCom.resManager.GetString("RANGE_ERROR_TITLE", srcCom.cultureInfo)
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Information);
            }
            else
            {
                srcCom.m_Robot.nAutoRecovery_RearDownMotion = (byte)nValue;
            }
        }
        private void motorSetRearDownRecoveryMotion_KeyUp(object sender, KeyEventArgs e)
        {
            motorSetRearDownRecoveryMotion_ValueChanged(sender, e);
        }
        private void motorSetRearDownRecoveryMotion_MouseUp(object sender, MouseEventArgs e)
        {
            motorSetRearDownRecoveryMotion_ValueChanged(sender, e);
        }

        // 로봇 기본
        private void motorJogBatteryFullVoltage_SelectedItemChanged(object sender, EventArgs e)
        {
            if (!motorJogBatteryFullVoltage.Focused) { return; }
            // Inverse of the constructor mapping: index 171 stores 255 - 171 = 84, shown as "8.4
            // V".
            srcCom.m_Robot.nBatteryFullVoltage = (byte)(255 - motorJogBatteryFullVoltage.SelectedIndex);
        }
        private void motorJogBatteryLowWarningVoltage_SelectedItemChanged(object sender, EventArgs e)
        {
            if (!motorJogBatteryLowWarningVoltage.Focused) { return; }
            // Same 255 - index mapping as the full-voltage box.
            srcCom.m_Robot.nBatteryLowWarningVoltage = (byte)(255 - motorJogBatteryLowWarningVoltage.SelectedIndex);
        }
        private void motorJogMotionSpeedRate_SelectedItemChanged(object sender, EventArgs e)
        {
            if (!motorJogMotionSpeedRate.Focused) { return; }
            // Index 50 stores 150 - 50 = 100, the "1.00 x" entry.
            srcCom.m_Robot.nMotionSpeedRate = (byte)(150 - motorJogMotionSpeedRate.SelectedIndex);
        }
        // Auto Rise
        private void motorJogAutoRecoveryTriggerAngle_SelectedItemChanged(object sender, EventArgs e)
        {
            if (!motorJogAutoRecoveryTriggerAngle.Focused) { return; }
            // Index 45 stores 90 - 45 = 45, the "± 45 ˚" entry.
            srcCom.m_Robot.nAutoRecovery_TriggerAngle = (byte)(90 - motorJogAutoRecoveryTriggerAngle.SelectedIndex);
        }
        // 밸런스 제어 FEATURE
        private void checkBalanceControlEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Only a user click changes the FunctionEnable bit. Focus filters out programmatic
            // Checked writes from EmergeBasicAdjustControl.
            if (!checkBalanceControlEnable.Focused) { return; }

            if (checkBalanceControlEnable.Checked)
            {
                // OR sets only the balance bit and leaves the auto-recovery bit as it was.
                srcCom.m_Robot.FunctionEnable |= RobotData.FunctionEnableByte.BalanceControl;
                gbxBalancingControlConstant.Enabled = true;
                label_Balance_PID_Kp.Enabled = true;
                label_Balance_PID_Ki.Enabled = true;
                label_Balance_PID_Kd.Enabled = true;
                label_Balance_Kp.Enabled = true;
                label_Balance_Ki.Enabled = true;
                label_Balance_Kd.Enabled = true;
                motorSetBalance_PID_Kp.Enabled = true;
                motorSetBalance_PID_Ki.Enabled = true;
                motorSetBalance_PID_Kd.Enabled = true;
            }
            else
            {
                // AND with the complement clears only this bit.
                srcCom.m_Robot.FunctionEnable &= ~RobotData.FunctionEnableByte.BalanceControl;
                gbxBalancingControlConstant.Enabled = false;
                label_Balance_PID_Kp.Enabled = false;
                label_Balance_PID_Ki.Enabled = false;
                label_Balance_PID_Kd.Enabled = false;
                label_Balance_Kp.Enabled = false;
                label_Balance_Ki.Enabled = false;
                label_Balance_Kd.Enabled = false;
                motorSetBalance_PID_Kp.Enabled = false;
                motorSetBalance_PID_Ki.Enabled = false;
                motorSetBalance_PID_Kd.Enabled = false;
            }
        }
        // 로봇 넘어짐 FEATURE
        private void checkAutoRecoveryEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkAutoRecoveryEnable.Focused) { return; }

            if (checkAutoRecoveryEnable.Checked)
            {
                // Same set-and-clear pattern for the auto-recovery bit.
                srcCom.m_Robot.FunctionEnable |= RobotData.FunctionEnableByte.AutoRecovery;
                gbxRecoveryMotion.Enabled = true;
                label_AutoRiseRecoveryTriggerAngle.Enabled = true;
                label_FrontDownRecoveryMotion.Enabled = true;
                label_RearDownRecoveryMotion.Enabled = true;
                motorJogAutoRecoveryTriggerAngle.Enabled = true;
                motorSetFrontDownRecoveryMotion.Enabled = true;
                motorSetRearDownRecoveryMotion.Enabled = true;
            }
            else
            {
                srcCom.m_Robot.FunctionEnable &= ~RobotData.FunctionEnableByte.AutoRecovery;
                gbxRecoveryMotion.Enabled = false;
                label_AutoRiseRecoveryTriggerAngle.Enabled = false;
                label_FrontDownRecoveryMotion.Enabled = false;
                label_RearDownRecoveryMotion.Enabled = false;
                motorJogAutoRecoveryTriggerAngle.Enabled = false;
                motorSetFrontDownRecoveryMotion.Enabled = false;
                motorSetRearDownRecoveryMotion.Enabled = false;
            }
        }



        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void button_DirectionTest_Positive_Click(object sender, EventArgs e)
        {
            // Starting one direction cancels the other, so only one test runs at a time. The
            // movement itself happens in timer_MovementTest_Tick.
            m_bDirectionTest_Positive = true;
            m_bDirectionTest_Negative = false;
        }
        private void button_DirectionTest_Negative_Click(object sender, EventArgs e)
        {
            m_bDirectionTest_Positive = false;
            m_bDirectionTest_Negative = true;
        }



        /// <summary>
        /// Sends every servo whose bit is set in srcCom.m_nZeroCapEn back to its stored zero
        /// position. Bits are read in groups of eight: IDs 0-7 use byte 0, 8-15 byte 1 and 16-23
        /// byte 2, so ID 10 is bit 2 (mask 0x04) of byte 1.
        /// </summary>
        private void MoveActuator_PositionZero()
        {
            for (int nIndex = 0; nIndex < Constants.mtMax; nIndex++)
            {
                bool bCapture = false;

                if (nIndex < 8)
                {
                    if ((srcCom.m_nZeroCapEn[0] & (1 << nIndex)) != 0)          { bCapture = true; }
                }
                else if (nIndex < 16)
                {
                    if ((srcCom.m_nZeroCapEn[1] & (1 << (nIndex - 8))) != 0)    { bCapture = true; }
                }
                else
                {
                    if ((srcCom.m_nZeroCapEn[2] & (1 << (nIndex - 16))) != 0)   { bCapture = true; }
                }

                if (bCapture)
                {
                    srcCom.m_Execute.MoveActuator_PositionReal(nIndex, srcCom.m_Robot.nActuator_ZeroPosition[nIndex]);
                }
            }
        }

        /// <summary>
        /// Selecting Upper, Lower or All enables SET and sends the servos of the previous capture
        /// set to their stored zero positions. It then installs new masks through EnZCP, redraws
        /// and starts the display timer.
        /// </summary>
        private void radioButtonGetUpper_CheckedChanged(object sender, EventArgs e)
        {
            // The same event fires for the button being unchecked, so work is done only for the
            // one becoming checked.
            if (radioButtonGetUpper.Checked)
            {
                buttonGetSet.Enabled = true;
                // Called before EnZCP, so it still sees the masks of the previous selection.
                MoveActuator_PositionZero();
                // Each capture mode passes its own three mask bytes; SET and closing pass all
                // zeros.
                srcCom.EnZCP(0x00, 0xf0, 0xff);
                EmergeZeroPositionControl();
                timer_DisplayUpdate.Start();
            }
        }

        private void radioButtonGetLower_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonGetLower.Checked)
            {
                buttonGetSet.Enabled = true;
                MoveActuator_PositionZero();
                srcCom.EnZCP(0xff, 0x0f, 0x00);
                EmergeZeroPositionControl();
                timer_DisplayUpdate.Start();
            }
        }

        private void radioButtonGetAll_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonGetAll.Checked)
            {
                buttonGetSet.Enabled = true;
                MoveActuator_PositionZero();
                srcCom.EnZCP(0xff, 0xff, 0xff);
                EmergeZeroPositionControl();
                timer_DisplayUpdate.Start();
            }
        }

        /// <summary>
        /// Ends capture. The captured servos are sent to their stored zero positions, all masks are
        /// cleared, and the panel is redrawn with every box editable again. The display timer then
        /// stops.
        /// </summary>
        private void buttonGetSet_Click(object sender, EventArgs e)
        {
            buttonGetSet.Enabled = false;
            MoveActuator_PositionZero();
            srcCom.EnZCP(0x00, 0x00, 0x00);
            EmergeZeroPositionControl();
            timer_DisplayUpdate.Stop();
            // Unchecking the radios raises their handlers, but those act only on Checked = true,
            // so nothing is resent.
            radioButtonGetUpper.Checked = false;
            radioButtonGetLower.Checked = false;
            radioButtonGetAll.Checked = false;
        }
    }
}
