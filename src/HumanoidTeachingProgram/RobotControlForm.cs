/*
 * Turns mouse drags on an on-screen pad into robot control input: two virtual sticks and round
 * buttons are hit-tested against the screen mouse position. Stick drags become -127..127 analog
 * values and eight-way direction codes, and button hits become an input code, all kept in public
 * fields. The constructor starts two threads. One eases the drawn knob positions toward the
 * dragged point, or back to centre, every 10 ms. The other fetches each bonding motion's
 * properties from the robot in turn, retrying, and flags its progress for display. Load sets up
 * the real-time settings and disables every control; closing clears both thread flags, stops the
 * timers and saves the settings.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace HumanoidTeachingProgram
{
    public partial class RobotControlForm : Form
    {
        /// <summary>
        /// Parent form, cast in the constructor; every robot request, delay, received-flag array
        /// and setting used below goes through it.
        /// </summary>
        private MainForm srcCom = null;

        /// <summary>
        /// Last analog output of each stick as returned by CalculateStickUserInputPosition, each
        /// axis in -127..127 with up positive.
        /// </summary>
        public Point m_posRobotCtrlStick_L;
        public Point m_posRobotCtrlStick_R;
        /// <summary>
        /// True while a left-button drag owns that stick; EmergeRobotCtrlUserInput never activates
        /// one side while the other is active.
        /// </summary>
        public bool m_bJoystickActivated_L, m_bJoystickActivated_R;
        /// <summary>
        /// Knob offset from the stick centre in screen pixels, clamped to the usable circle of the
        /// stick picture.
        /// </summary>
        public Point m_posJoystickKnob_L, m_posJoystickKnob_R;
        /// <summary>
        /// Smoothed knob positions that the joystick thread moves toward the held knob, or toward
        /// (0,0) after release.
        /// </summary>
        public Point m_posJoystickKnob_Follow_L, m_posJoystickKnob_Follow_R;
        /// <summary>
        /// Pixels taken off each side of a stick picture to get the usable circle diameter.
        /// </summary>
        private const int    m_nMarginStickArea = 7;
        /// <summary>
        /// Gain given to PControl_Point while a stick is held; m_fGainStickFollow_Release is the
        /// gain used while it drifts back to centre.
        /// </summary>
        private const double m_fGainStickFollow_Set = 0.475f;
        private const double m_fGainStickFollow_Release = 0.175f;

        /// <summary>
        /// Codes written by the hit tests; each falls back to its NONE value when nothing is
        /// pressed or the left button is up.
        /// </summary>
        public int  m_nInputUserPushed = (int)RobotData.UserInputPushedList.NONE;
        public int  m_nInputLeftJoystickPushed = (int)RobotData.UserInputPushedList.LEFT_JOYSTICK_NONE;
        public int  m_nInputRightJoystickPushed = (int)RobotData.UserInputPushedList.RIGHT_JOYSTICK_NONE;
        /// <summary>
        /// Loop condition of the joystick thread, cleared in FormClosing.
        /// </summary>
        public bool m_bJOYSTICK_KNOBCONTROL_THREAD_ENABLE = true;

        /// <summary>
        /// Set by the receive thread after each motion's properties arrive, together with the index
        /// of that motion in m_nIndexIronActionRx.
        /// </summary>
        public bool m_bIRON_MOTION_LIST_UPDATE;
        
        /// <summary>
        /// Loop condition of the receive thread; the thread itself sets it true on entry and false
        /// when it finishes or gives up.
        /// </summary>
        public bool m_bIRON_MOTION_RX_THREAD_ENABLE = true;
        public int  m_nIndexIronActionRx;

        public int  m_nCommandTxPeriod = 20;

        public int  m_streamMotion = (int)Constants.Motion.Stop;
        public int  m_streamMotion_FadeAway = (int)Constants.Motion.Stop;
        public int  m_streamAnalog_LV, m_streamAnalog_LH, m_streamAnalog_RV, m_streamAnalog_RH;
        public int  m_nTickFadeAway;

        Stopwatch m_Stopwatch   = new Stopwatch();
        
        public int m_nMeanPitchDifferential, m_nOutput_PitchDifferential;
        public int m_nMeanRollDifferential, m_nOutput_RollDifferential;
        public int m_nOld_Pitch, m_nOld_Roll;        

        private GroupBox groupBoxRobotCtrl;
        private PictureBox pictureBoxUserRobotCtrl;
        private CheckBox checkL2;
        private CheckBox checkL1;
        private CheckBox checkR1;
        private CheckBox checkR2;
        private PictureBox pictureBoxInput_LR;
        private PictureBox pictureBoxInput_LL;
        private PictureBox pictureBoxInput_LD;
        private PictureBox pictureBoxInput_LU;
        private PictureBox pictureBoxInput_RL;
        private PictureBox pictureBoxInput_RD;
        private PictureBox pictureBoxInput_RU;
        private PictureBox pictureBoxInput_RR;
        private PictureBox pictureBoxStick_R;
        private PictureBox pictureBoxStick_L;
        private PictureBox pictureBoxInput_F1;
        private PictureBox pictureBoxInput_F2;
        private Timer timer_DisRbCtrl;
        private GroupBox groupBoxRobotCtrlMotionBinding;
        private TabControl tabControlControllerMotion;
        private TabPage tabPageControllerMotionInput;
        private TabPage tabPageControllerMotionStick_L;
        private TabPage tabPageControllerMotionStick_R;
        private ComboBox controlUserMotionInput_LU;
        private Label labelInput_LU;
        private Label labelInput_LL;
        private Label labelInput_LD;
        private Label labelInput_LR;
        private ComboBox controlUserMotionInput_LR;
        private ComboBox controlUserMotionInput_LL;
        private ComboBox controlUserMotionInput_LD;
        private ComboBox controlUserMotionInput_F2;
        private ComboBox controlUserMotionInput_F1;
        private Label labelInput_F2;
        private Label labelInput_F1;
        private ComboBox controlUserMotionInput_RL;
        private ComboBox controlUserMotionInput_RD;
        private ComboBox controlUserMotionInput_RR;
        private Label labelInput_RL;
        private Label labelInput_RD;
        private Label labelInput_RR;
        private Label labelInput_RU;
        private ComboBox controlUserMotionInput_RU;
        private PictureBox pictureBoxInput_Square;
        private PictureBox pictureBoxInput_Cross;
        private PictureBox pictureBoxInput_Circle;
        private PictureBox pictureBoxInput_Triangle;
        private CheckBox checkButton_R2;
        private CheckBox checkButton_R1;
        private CheckBox checkButton_L2;
        private CheckBox checkButton_L1;
        private Label label_LeftJoystick_UL;
        private Label label_LeftJoystick_L;
        private Label label_LeftJoystick_DL;
        private Label label_LeftJoystick_D;
        private Label label_LeftJoystick_DR;
        private Label label_LeftJoystick_R;
        private Label label_LeftJoystick_UR;
        private Label label_LeftJoystick_U;
        private ComboBox controlUserMotion_LeftJoystick_U;
        private ComboBox controlUserMotion_LeftJoystick_UL;
        private ComboBox controlUserMotion_LeftJoystick_L;
        private ComboBox controlUserMotion_LeftJoystick_DL;
        private ComboBox controlUserMotion_LeftJoystick_D;
        private ComboBox controlUserMotion_LeftJoystick_DR;
        private ComboBox controlUserMotion_LeftJoystick_R;
        private ComboBox controlUserMotion_LeftJoystick_UR;
        private ComboBox controlUserMotion_RightJoystick_UL;
        private ComboBox controlUserMotion_RightJoystick_L;
        private ComboBox controlUserMotion_RightJoystick_DL;
        private ComboBox controlUserMotion_RightJoystick_D;
        private ComboBox controlUserMotion_RightJoystick_DR;
        private ComboBox controlUserMotion_RightJoystick_R;
        private ComboBox controlUserMotion_RightJoystick_UR;
        private ComboBox controlUserMotion_RightJoystick_U;
        private Label label_RightJoystick_UL;
        private Label label_RightJoystick_L;
        private Label label_RightJoystick_DL;
        private Label label_RightJoystick_D;
        private Label label_RightJoystick_DR;
        private Label label_RightJoystick_R;
        private Label label_RightJoystick_UR;
        private Label label_RightJoystick_U;
        private GroupBox groupBoxIronActionList;
        public DataGridView dataGridViewIronAction;
        private DataGridViewTextBoxColumn MotionName;
        private DataGridViewTextBoxColumn NextMotion;
        private Timer timerIronActionDisplay;
        private GroupBox groupBoxRobotRealTimeSetting;
        private DomainUpDown motorJogMotionSpeedRate;
        private TrackBar trackBar_MotionSpeedRate;
        private Label label_MotionSpeedRate;
        private CheckBox checkAutoRecovery;
        private CheckBox checkBalanceControl;
        private CheckBox checkTotalTorque;
        private Label label_CPS;
        private NumericUpDown motorSetCommandPerSecond;
        private Timer timerRobotCommandTx;
        private GroupBox groupBoxRobotStatus;
        private PictureBox pictureBoxControllerView;
        private PictureBox pictureBoxRobotInfoView;
        private PictureBox imageControl;
        private Label textBalancePitch;
        private Label textBalanceRoll;
        private Label label_ElapsedTime;
        private Button button_ElapsedTimeReset;
        private Button button_Close;

        /// <summary>
        /// parentForm has to be a MainForm: the "as" cast gives null for any other form, and srcCom
        /// is used straight away below.
        /// </summary>
        public RobotControlForm(Form parentForm)
        {
            srcCom = parentForm as MainForm;

            // Both threads are only created here and started further down, after the controls,
            // received-flag arrays and filters are set. They are foreground threads, so the
            // process keeps running until their flags are cleared.
            System.Threading.Thread threadJoystickKnob = new System.Threading.Thread(new System.Threading.ThreadStart(this.backGroundJoystickKnobControl));
            System.Threading.Thread threadIronActionRx = new System.Threading.Thread(new System.Threading.ThreadStart(backGroundIronActionRx));            

            InitializeComponent();
            //---------------
            motorJogMotionSpeedRate.Items.Clear();
            // Fills the speed list from "1.50 x" down to "0.50 x" in 0.01 steps, 101 entries; e.g.
            // 150 * 0.01 gives "1.50 x".
            for (int nMotionSpeedRate = 150; nMotionSpeedRate >= 50; nMotionSpeedRate--)
            {
                motorJogMotionSpeedRate.Items.Add(string.Format("{0:F2} x", (nMotionSpeedRate * 0.01f)));
            }

            // Clears every received flag so the receive loops only react to replies that arrive
            // after this point.
            Array.Clear(srcCom.m_bOnMotionProperty, 0, srcCom.m_bOnMotionProperty.Length);
            Array.Clear(srcCom.m_bOnMotionStep, 0, srcCom.m_bOnMotionStep.Length);

            InitializeLowPassMeanPitchDifferential();
            InitializeLowPassMeanRollDifferential();
         
            threadJoystickKnob.Start();
            threadIronActionRx.Start();           
            
            // Only these two timers start here; timerRobotCommandTx is stopped on closing but not
            // started in this constructor.
            timer_DisRbCtrl.Start();
            timerIronActionDisplay.Start();

            this.MaximumSize     = new System.Drawing.Size(1366, 800);
            this.MinimumSize     = new System.Drawing.Size(1024, 600);
        }

        #region USER FORM EVENT PROCESS
        private void RobotControlForm_Load(object sender, EventArgs e)
        {
            // Seeds the real-time transmit fields from the robot's current speed rate and function
            // flags, with the TotalTorque bit always forced on, before StartRobotRealTimeSetting
            // runs.
            srcCom.m_Robot.nRTS_Tx_MotionSpeedRate = srcCom.m_Robot.nMotionSpeedRate;

            srcCom.m_Robot.RTS_Tx_FunctionEnable  = srcCom.m_Robot.FunctionEnable;
            srcCom.m_Robot.RTS_Tx_FunctionEnable |= RobotData.FunctionEnableByte.TotalTorque;
            srcCom.StartRobotRealTimeSetting();
            
            Load_BndMtn_Reg();
            Load_RealTimeAdjustReg();

            // Ends Load with every top-level control disabled; EnTtlFormControls is the matching
            // call that enables them again.
            DisTotalFormControls();
        }

        private void RobotControlForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the flags only asks the threads to stop; they are not joined. The joystick
            // loop may finish one more 10 ms pass, and the receive thread may be inside a retry
            // wait.
            m_bJOYSTICK_KNOBCONTROL_THREAD_ENABLE = false;
            m_bIRON_MOTION_RX_THREAD_ENABLE       = false;
            
            // Timers stop before the registry saves, so no further display or transmit ticks run
            // while the form closes.
            timerRobotCommandTx.Stop();
            timer_DisRbCtrl.Stop();
            timerIronActionDisplay.Stop();

            Save_BndMtnToRegistry();
            Save_RealTimeAdjustTo_Registry();
        }
        #endregion
        #region OTHER FORM EVENT PROCESS FUNCTION
        void DisTotalFormControls()
        {
            // Only direct children of the form are touched; in Windows Forms a disabled container
            // also makes its nested controls unusable.
            foreach (Control ctl in this.Controls)   ctl.Enabled = false;
        }
        void EnTtlFormControls()
        {
            foreach (Control ctl in this.Controls)   ctl.Enabled = true;
        }
        #endregion

        #region BACKGROUND THREAD FUNCTION
        /// <summary>
        /// Runs until m_bJOYSTICK_KNOBCONTROL_THREAD_ENABLE is cleared, updating both follow
        /// positions each pass with no locking against the UI thread that writes the knob fields.
        /// </summary>
        public void backGroundJoystickKnobControl()
        {
            while (m_bJOYSTICK_KNOBCONTROL_THREAD_ENABLE)
            {
                // A held stick pulls its follow point toward the clamped knob with the larger
                // gain; a released one pulls it toward the centre (0,0) with the smaller gain.
                if (m_bJoystickActivated_L)     PControl_Point(m_fGainStickFollow_Set,     m_posJoystickKnob_L, ref
                                                               m_posJoystickKnob_Follow_L);
                else                            PControl_Point(m_fGainStickFollow_Release, new Point(0, 0), ref
                                                               m_posJoystickKnob_Follow_L);


                if (m_bJoystickActivated_R)     PControl_Point(m_fGainStickFollow_Set,     m_posJoystickKnob_R, ref 
                                                               m_posJoystickKnob_Follow_R);
                else                            PControl_Point(m_fGainStickFollow_Release, new Point(0, 0), ref
                                                               m_posJoystickKnob_Follow_R);

                // The 10 ms pause sets the update rate; the gains act once per pass, so changing
                // the delay changes how fast the knob settles.
                srcCom.Delay(10);
            }
        }
        
        /// <summary>
        /// Walks the bonding motions in order, 0 to BondingMotion.Max - 1, receiving each one's
        /// properties before moving on; clearing the flag stops it between motions or between
        /// retries.
        /// </summary>
        private void backGroundIronActionRx()
        {
            m_bIRON_MOTION_RX_THREAD_ENABLE = true;
            for (int nIndexMotion = 0; nIndexMotion < (int)BondingMotion.Max && m_bIRON_MOTION_RX_THREAD_ENABLE; nIndexMotion++)
            {
                // Resets the parent's receive status for this motion before its first request.
                srcCom.ResetIronActionRxStatus(nIndexMotion);
                // Repeats the whole request cycle until it succeeds. After each failed cycle
                // HI_CommunicationFailure_MessageShow is asked, and a false answer ends the thread
                // with the flag cleared, leaving later motions unfetched.
                while (ReceiveIronActionProperty(nIndexMotion) == false && m_bIRON_MOTION_RX_THREAD_ENABLE)
                {
                    if (!srcCom.HI_CommunicationFailure_MessageShow())
                    {
                        m_bIRON_MOTION_RX_THREAD_ENABLE = false;
                        return;
                    }
                }

                // The update flag is set before the index is written, so a reader can briefly see
                // the flag with the previous index.
                m_bIRON_MOTION_LIST_UPDATE = true;
                m_nIndexIronActionRx     = nIndexMotion;
            }
            m_bIRON_MOTION_RX_THREAD_ENABLE = false;
        }

        /// <summary>
        /// Sends a property request for one motion and polls the received flag that the parent
        /// sets. Out-of-range indexes return false without sending anything.
        /// </summary>
        private bool ReceiveIronActionProperty(int mot)
        {
            int nTickInterval = 135, nMaximumRetryCount = 4;

            if(mot < 0 || mot >= (int)BondingMotion.Max)   return false;

            // Cleared first so a reply from an earlier request can't count as the answer to this
            // one.
            srcCom.m_bOnMotionProperty[mot] = false;

            do
            {
                try
                {
                    // A throwing request is followed by CheckSPCS, and the code still waits the
                    // full interval for a reply before retrying.
                    srcCom.m_Execute.RequestMotionProperty(120, mot);
                }
                catch (Exception) { srcCom.CheckSPCS(); }

                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();

                // Polls about once per millisecond and returns as soon as the flag turns true, so
                // a fast reply ends the wait early.
                while (stopwatch.ElapsedMilliseconds < nTickInterval)
                {
                    srcCom.Delay(1);
                    if (srcCom.m_bOnMotionProperty[mot])     return true;
                }
            } while ((nMaximumRetryCount--) > 0);

            return false;
        }//IRON ACTION PROPERTY RX FUNCTION

        /// <summary>
        /// Same request-and-poll pattern for one step of a motion; both indexes are range-checked,
        /// and a retry count of 5 gives six attempts, about 810 ms in total.
        /// </summary>
        private bool ReceiveIronActionStep(int mot, int stp)
        {
            int nTickInterval = 135, nMaximumRetryCount = 5;

            if (mot < 0 || mot >= (int)BondingMotion.Max)        return false;
            if (stp < 0 || stp >= RobotData.nMotionStpMax)  return false;

            // Cleared so only a reply to this request ends the wait.
            srcCom.m_bOnMotionStep[mot, stp] = false;

            do
            {
                try
                {
                    srcCom.m_Execute.RequestMotionStep(120, mot, stp);
                }
                catch (Exception) {
                    srcCom.CheckSPCS();
                }
                
                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();

                while (stopwatch.ElapsedMilliseconds < nTickInterval)
                {
                    srcCom.Delay(1);
                    if (srcCom.m_bOnMotionStep[mot, stp])        return true;
                }
            } while ((nMaximumRetryCount--) > 0);

            return false;
        }//IRON ACTION STEP RX FUNCTION
        #endregion    

        #region ROBOT CONTROL EVENT PROCESS FUNCTION
        /// <summary>
        /// The four shoulder checks act as one exclusive group: the clicked one is mirrored into
        /// its checkButton twin, the other three and their twins are cleared, and the motion
        /// bindings are refreshed.
        /// </summary>
        private void checkL1_Click(object sender, EventArgs e)
        {
            checkButton_L1.Checked = checkL1.Checked;
            checkL2.Checked = checkR1.Checked = checkR2.Checked     = false;
            checkButton_L2.Checked = checkButton_R1.Checked = checkButton_R2.Checked = false;

            EmergeRobotCtrl_MotionBinding();
        }

        private void checkL2_Click(object sender, EventArgs e)
        {
            // Same exclusive handling as checkL1_Click, for L2.
            checkButton_L2.Checked = checkL2.Checked;
            checkL1.Checked = checkR1.Checked = checkR2.Checked     = false;
            checkButton_L1.Checked = checkButton_R1.Checked = checkButton_R2.Checked = false;

            EmergeRobotCtrl_MotionBinding();
        }

        private void checkR1_Click(object sender, EventArgs e)
        {
            // Same exclusive handling as checkL1_Click, for R1.
            checkButton_R1.Checked = checkR1.Checked;
            checkL1.Checked = checkL2.Checked = checkR2.Checked     = false;
            checkButton_L1.Checked = checkButton_L2.Checked = checkButton_R2.Checked = false;

            EmergeRobotCtrl_MotionBinding();
        }

        private void checkR2_Click(object sender, EventArgs e)
        {
            // Same exclusive handling as checkL1_Click, for R2.
            checkButton_R2.Checked = checkR2.Checked;
            checkL1.Checked = checkL2.Checked = checkR1.Checked     = false;
            checkButton_L1.Checked = checkButton_L2.Checked = checkButton_R1.Checked = false;

            EmergeRobotCtrl_MotionBinding();
        }

        /// <summary>
        /// Euclidean distance truncated toward zero; e.g. (0,0) to (3,4) gives 5, and (0,0) to
        /// (1,1) gives 1.41, so 1. The hit radii below, 59 and 18, are compared against this
        /// truncated value.
        /// </summary>
        private int CalculateDistance(Point p1, Point p2)
        {
            return (int)Math.Sqrt(Math.Pow(p2.X - p1.X, 2) + Math.Pow(p2.Y - p1.Y, 2));
        }

        /// <summary>
        /// Reads the live mouse state and sets the stick and button fields. Sticks are handled
        /// first; then the round buttons are tested in a fixed order, and the first hit wins.
        /// </summary>
        private void EmergeRobotCtrlUserInput()
        {
            // MouseButtons gives the current button state wherever the pointer is, so releasing
            // the left button anywhere resets every input and releases both sticks.
            if ((MouseButtons & System.Windows.Forms.MouseButtons.Left) == 0)
            {
                m_nInputUserPushed          = (int)RobotData.UserInputPushedList.NONE;
                m_bJoystickActivated_L      = false;
                m_bJoystickActivated_R      = false;
                m_nInputLeftJoystickPushed  = (int)RobotData.UserInputPushedList.LEFT_JOYSTICK_NONE;
                m_nInputRightJoystickPushed = (int)RobotData.UserInputPushedList.RIGHT_JOYSTICK_NONE;

                return;
            }
            #region LEFT-STICK
            // Stick centre in screen coordinates, matching MousePosition, which is also in screen
            // coordinates.
            Point mouseGlobalCoordXY_L = pictureBoxStick_L.PointToScreen(Point.Empty),  //Left-Stick mouse position.
                  mouseGlobalCoordCi_L = new Point(mouseGlobalCoordXY_L.X + (pictureBoxStick_L.Width  >> 1),
                                                   mouseGlobalCoordXY_L.Y + (pictureBoxStick_L.Height >> 1));

            bool bMovingStickL = false;

            // A stick already grabbed stays active even if the pointer leaves its circle, until
            // the button is released. A new grab needs the pointer within 59 px of the centre
            // while the other stick is idle.
            if (m_bJoystickActivated_L && !m_bJoystickActivated_R) bMovingStickL = true;
            else if ((CalculateDistance(mouseGlobalCoordCi_L, MousePosition) < 59)
                    && !m_bJoystickActivated_R)
            {
                m_bJoystickActivated_L = true;
                m_nInputUserPushed = (int)RobotData.UserInputPushedList.NONE;
                bMovingStickL      = true;
            }

            if (bMovingStickL == true)
            {
                Point ptrKnobL;
                // Usable diameter is the mean of width and height minus twice the margin; e.g. a
                // 130 x 130 box gives 130 - 14 = 116, a radius of 58.
                int   nAreaTempDia = ((pictureBoxStick_L.Width + pictureBoxStick_L.Height) >> 1)
                                        - (m_nMarginStickArea << 1);

                ptrKnobL       = CalculateStickUserInputPosition(new Point(MousePosition.X - mouseGlobalCoordCi_L.X, 
                                                                           MousePosition.Y - mouseGlobalCoordCi_L.Y),
                                                                 ref m_posJoystickKnob_L, nAreaTempDia);
                // The threshold 120 is compared with the -127..127 output, so a direction
                // registers only near full deflection.
                EmergeJoystickUserInputButton(false, ptrKnobL, 120);
                m_posRobotCtrlStick_L = ptrKnobL;
            }
            #endregion

            #region RIGHT-STICK
            // Mirrors the left-stick block for the right stick.
            Point mouseGlobalCoordXY_R = pictureBoxStick_R.PointToScreen(Point.Empty),  //Right-Stick mouse position.
                  mouseGlobalCoordCi_R = new Point(mouseGlobalCoordXY_R.X + (pictureBoxStick_R.Width  >> 1),
                                                   mouseGlobalCoordXY_R.Y + (pictureBoxStick_R.Height >> 1));

            bool bMovingStickR = false;

            if (m_bJoystickActivated_R && !m_bJoystickActivated_L) bMovingStickR = true;
            else if ((CalculateDistance(mouseGlobalCoordCi_R, MousePosition) < 59)
                    && !m_bJoystickActivated_L)
            {
                m_bJoystickActivated_R = true;
                m_nInputUserPushed = (int)RobotData.UserInputPushedList.NONE;
                bMovingStickR      = true;
            }

            if (bMovingStickR == true)
            {
                Point ptrKnobR;
                int   nAreaTempDia = ((pictureBoxStick_R.Width + pictureBoxStick_R.Height) >> 1)
                                        - (m_nMarginStickArea << 1);

                ptrKnobR = CalculateStickUserInputPosition(new Point(MousePosition.X - mouseGlobalCoordCi_R.X,
                                                                     MousePosition.Y - mouseGlobalCoordCi_R.Y),
                                                           ref m_posJoystickKnob_R, nAreaTempDia);
                // Same threshold as the left stick; the true flag makes it write
                // m_nInputRightJoystickPushed.
                EmergeJoystickUserInputButton(true,  ptrKnobR, 120);
                m_posRobotCtrlStick_R = ptrKnobR;
            }
            #endregion

            #region BUTTON-USERINPUT
            // Button tests run even while a stick is dragged, so passing within 18 px of a button
            // centre during a drag still sets m_nInputUserPushed.
            Point mouseGlobalCoordXY   = pictureBoxInput_LU.PointToScreen(Point.Empty),
                  mouseGlobalCoordXYCi = new Point(mouseGlobalCoordXY.X + (pictureBoxInput_LU.Width >> 1),
                                                   mouseGlobalCoordXY.Y + (pictureBoxInput_LU.Height >> 1));
            if (CalculateDistance(mouseGlobalCoordXYCi, MousePosition) < 18)
            {
                m_nInputUserPushed = (int)RobotData.UserInputPushedList.INPUT_LU;
                return;
            }

            mouseGlobalCoordXY   = pictureBoxInput_LR.PointToScreen(Point.Empty);
            mouseGlobalCoordXYCi = new Point(mouseGlobalCoordXY.X + (pictureBoxInput_LR.Width  >> 1),
                                             mouseGlobalCoordXY.Y + (pictureBoxInput_LR.Height >> 1));
            if (CalculateDistance(mouseGlobalCoordXYCi, MousePosition) < 18)
            {
                m_nInputUserPushed = (int)RobotData.UserInputPushedList.INPUT_LR;
                return;
            }

            mouseGlobalCoordXY   = pictureBoxInput_LD.PointToScreen(Point.Empty);
            mouseGlobalCoordXYCi = new Point(mouseGlobalCoordXY.X + (pictureBoxInput_LD.Width  >> 1),
                                             mouseGlobalCoordXY.Y + (pictureBoxInput_LD.Height >> 1));
            if (CalculateDistance(mouseGlobalCoordXYCi, MousePosition) < 18)
            {
                m_nInputUserPushed = (int)RobotData.UserInputPushedList.INPUT_LD;
                return;
            }

            mouseGlobalCoordXY   = pictureBoxInput_LL.PointToScreen(Point.Empty);
            mouseGlobalCoordXYCi = new Point(mouseGlobalCoordXY.X + (pictureBoxInput_LL.Width  >> 1),
                                             mouseGlobalCoordXY.Y + (pictureBoxInput_LL.Height >> 1));
            if (CalculateDistance(mouseGlobalCoordXYCi, MousePosition) < 18)
            {
                m_nInputUserPushed = (int)RobotData.UserInputPushedList.INPUT_LL;
                return;
            }

            mouseGlobalCoordXY   = pictureBoxInput_RU.PointToScreen(Point.Empty);
            mouseGlobalCoordXYCi = new Point(mouseGlobalCoordXY.X + (pictureBoxInput_RU.Width  >> 1),
                                             mouseGlobalCoordXY.Y + (pictureBoxInput_RU.Height >> 1));
            if (CalculateDistance(mouseGlobalCoordXYCi, MousePosition) < 18)
            {
                m_nInputUserPushed = (int)RobotData.UserInputPushedList.INPUT_RU;
                return;
            }

            mouseGlobalCoordXY   = pictureBoxInput_RR.PointToScreen(Point.Empty);
            mouseGlobalCoordXYCi = new Point(mouseGlobalCoordXY.X + (pictureBoxInput_RR.Width  >> 1),
                                             mouseGlobalCoordXY.Y + (pictureBoxInput_RR.Height >> 1));
            if (CalculateDistance(mouseGlobalCoordXYCi, MousePosition) < 18)
            {
                m_nInputUserPushed = (int)RobotData.UserInputPushedList.INPUT_RR;
                return;
            }

            mouseGlobalCoordXY   = pictureBoxInput_RD.PointToScreen(Point.Empty);
            mouseGlobalCoordXYCi = new Point(mouseGlobalCoordXY.X + (pictureBoxInput_RD.Width  >> 1),
                                             mouseGlobalCoordXY.Y + (pictureBoxInput_RD.Height >> 1));
            if (CalculateDistance(mouseGlobalCoordXYCi, MousePosition) < 18)
            {
                m_nInputUserPushed = (int)RobotData.UserInputPushedList.INPUT_RD;
                return;
            }

            mouseGlobalCoordXY   = pictureBoxInput_RL.PointToScreen(Point.Empty);
            mouseGlobalCoordXYCi = new Point(mouseGlobalCoordXY.X + (pictureBoxInput_RL.Width  >> 1),
                                             mouseGlobalCoordXY.Y + (pictureBoxInput_RL.Height >> 1));
            if (CalculateDistance(mouseGlobalCoordXYCi, MousePosition) < 18)
            {
                m_nInputUserPushed = (int)RobotData.UserInputPushedList.INPUT_RL;
                return;
            }

            mouseGlobalCoordXY   = pictureBoxInput_F1.PointToScreen(Point.Empty);
            mouseGlobalCoordXYCi = new Point(mouseGlobalCoordXY.X + (pictureBoxInput_F1.Width  >> 1),
                                             mouseGlobalCoordXY.Y + (pictureBoxInput_F1.Height >> 1));
            if (CalculateDistance(mouseGlobalCoordXYCi, MousePosition) < 18)
            {
                m_nInputUserPushed = (int)RobotData.UserInputPushedList.INPUT_F1;
                return;
            }

            mouseGlobalCoordXY   = pictureBoxInput_F2.PointToScreen(Point.Empty);
            mouseGlobalCoordXYCi = new Point(mouseGlobalCoordXY.X + (pictureBoxInput_F2.Width  >> 1),
                                             mouseGlobalCoordXY.Y + (pictureBoxInput_F2.Height >> 1));
            if (CalculateDistance(mouseGlobalCoordXYCi, MousePosition) < 18)
            {
                m_nInputUserPushed = (int)RobotData.UserInputPushedList.INPUT_F2;
                return;
            }

            // Reached only when the pointer is near no button.
            m_nInputUserPushed = (int)RobotData.UserInputPushedList.NONE;
            #endregion        
        }

        /// <summary>
        /// Maps a pointer offset from the stick centre to output in -127..127 with Y inverted so up
        /// is positive, and clamps the knob offset to the circle. E.g. diameter 116, radius 58:
        /// offset (100,0) lies outside, so the knob becomes (58,0) and the output X is 58 * 254 /
        /// 116 = 127. Offset (29,-29) lies inside, so the knob is unchanged and the output is
        /// (63,63).
        /// </summary>
        Point CalculateStickUserInputPosition(Point knobPosition, ref Point knobCoordControlAreaLimited,//Lx-Ry,
                                                                              int   nControlAreaDiameter)//Ly+Rx.
        {
            double nDistanceMouseKnobFromControlAreaCi = Math.Sqrt((double)(knobPosition.X * knobPosition.X)
                                                                 + (double)(knobPosition.Y * knobPosition.Y));

            // Integer halving truncates, so an odd diameter such as 117 clamps to radius 58 while
            // the scaling still divides by 117.
            if ((nControlAreaDiameter >> 1) < nDistanceMouseKnobFromControlAreaCi)
            {
                double  nKnobx = (double)(nControlAreaDiameter >> 1) * knobPosition.X / nDistanceMouseKnobFromControlAreaCi,
                        nKnoby = (double)(nControlAreaDiameter >> 1) * knobPosition.Y / nDistanceMouseKnobFromControlAreaCi;

                knobCoordControlAreaLimited.X = (int)nKnobx;
                knobCoordControlAreaLimited.Y = (int)nKnoby;

                Point pos = new Point((int)(nKnobx * (127d*2) / nControlAreaDiameter),
                                      (int)(nKnoby * -(127d*2) / nControlAreaDiameter));

                // The outside branch clamps each axis to -127..127 after scaling; the inside
                // branch returns its scaled value directly.
                return   new Point(pos.X >  127 ?  127 : pos.X < -127 ? -127 : pos.X,
                                   pos.Y >  127 ?  127 : pos.Y < -127 ? -127 : pos.Y);
            }
            knobCoordControlAreaLimited = knobPosition;
            return new Point((int)(knobPosition.X * (127d*2) / nControlAreaDiameter),
                             (int)(knobPosition.Y * -(127d*2) / nControlAreaDiameter));
        }

        /// <summary>
        /// Classifies a stick output into eight 45-degree directions once its length reaches the
        /// threshold. The angle comes from Atan2 with up positive, and sectors count clockwise from
        /// up, starting at 112.5 degrees.
        /// </summary>
        void EmergeJoystickUserInputButton(bool bIsRightJoystick, Point knobPosition, int nTempThresholdInputPushed)
        {
            double nDistanceMouseKnobFromControlArea     = Math.Sqrt((double)(knobPosition.X * knobPosition.X)
                                                                    + (double)(knobPosition.Y * knobPosition.Y)),
                   fAngleDeg                             = 180 * Math.Atan2(knobPosition.Y, knobPosition.X) / Math.PI;//[deg].

            double fSectorDeg = 45,//[deg].
                   fOriginDeg = 90 + fSectorDeg / 2,
                   fSector    = fOriginDeg - fAngleDeg;

            // Wraps negative results so the sector index falls in 0..7. E.g. left (angle 180):
            // 112.5 - 180 = -67.5, plus 360 gives 292.5, / 45 gives 6.5, so 6 (L).
            if (fSector < 0) fSector += 360;
            
            // More examples: up (angle 90) gives 22.5 / 45 = 0.5, so 0 (U); right (angle 0) gives
            // 2.5, so 2 (R); down-left (angle -135) gives 247.5 / 45 = 5.5, so 5 (DL).
            fSector /= fSectorDeg;

            if (bIsRightJoystick)
            {
                // The switch is the body of this if, and the else below belongs to the if. Below
                // the threshold the direction goes back to NONE.
                if ((int)nDistanceMouseKnobFromControlArea >= nTempThresholdInputPushed)
                switch((int)fSector)
                {
                    case 0:  m_nInputRightJoystickPushed = (int)RobotData.UserInputPushedList.RIGHT_JOYSTICK_U ;break;
                    case 1:  m_nInputRightJoystickPushed = (int)RobotData.UserInputPushedList.RIGHT_JOYSTICK_UR;break;
                    case 2:  m_nInputRightJoystickPushed = (int)RobotData.UserInputPushedList.RIGHT_JOYSTICK_R ;break;
                    case 3:  m_nInputRightJoystickPushed = (int)RobotData.UserInputPushedList.RIGHT_JOYSTICK_DR;break;
                    case 4:  m_nInputRightJoystickPushed = (int)RobotData.UserInputPushedList.RIGHT_JOYSTICK_D ;break;
                    case 5:  m_nInputRightJoystickPushed = (int)RobotData.UserInputPushedList.RIGHT_JOYSTICK_DL;break;
                    case 6:  m_nInputRightJoystickPushed = (int)RobotData.UserInputPushedList.RIGHT_JOYSTICK_L ;break;
                    case 7:  m_nInputRightJoystickPushed = (int)RobotData.UserInputPushedList.RIGHT_JOYSTICK_UL;break;
                }
                else m_nInputRightJoystickPushed = (int)RobotData.UserInputPushedList.RIGHT_JOYSTICK_NONE;
                // Returning here keeps a right-stick call from touching the left-stick field.
                return;
            }

            // Left stick uses the same sector mapping and threshold rule as the right stick above.
            if ((int)nDistanceMouseKnobFromControlArea >= nTempThresholdInputPushed) 
            switch ((int)fSector)
            {
                case 0: m_nInputLeftJoystickPushed = (int)RobotData.UserInputPushedList.LEFT_JOYSTICK_U;  break;
                case 1: m_nInputLeftJoystickPushed = (int)RobotData.UserInputPushedList.LEFT_JOYSTICK_UR; break;
                case 2: m_nInputLeftJoystickPushed = (int)RobotData.UserInputPushedList.LEFT_JOYSTICK_R;  break;
                case 3: m_nInputLeftJoystickPushed = (int)RobotData.UserInputPushedList.LEFT_JOYSTICK_DR; break;
                case 4: m_nInputLeftJoystickPushed = (int)RobotData.UserInputPushedList.LEFT_JOYSTICK_D;  break;
                case 5: m_nInputLeftJoystickPushed = (int)RobotData.UserInputPushedList.LEFT_JOYSTICK_DL; break;
                case 6: m_nInputLeftJoystickPushed = (int)RobotData.UserInputPushedList.LEFT_JOYSTICK_L;  break;
                case 7: m_nInputLeftJoystickPushed = (int)RobotData.UserInputPushedList.LEFT_JOYSTICK_UL; break;
            }
            else m_nInputLeftJoystickPushed = (int)RobotData.UserInputPushedList.LEFT_JOYSTICK_NONE;
        }        
        #endregion
    }
}
