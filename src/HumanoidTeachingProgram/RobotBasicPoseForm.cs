/*
 * Edits a humanoid robot's basic pose through 24 spinners, which RetrieveNumericUpDown indexes
 * 0–23, one target position per actuator. The owning MainForm (srcCom) supplies the robot model,
 * the motion steps, the command sender and the shared StatusFlags. The form fills the spinners
 * from srcCom.m_Robot when it is built. On Load it asks the robot for its stored pose and locks
 * itself until a reply flag appears or the retries run out. Editing a focused spinner moves that
 * actuator at once; Save stores the spinners and sends a save command under the same
 * lock-and-retry scheme, and Close drives every actuator back to the stored pose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HumanoidTeachingProgram
{
    /// <summary>
    /// Dialog whose own state is the spinners, the two polling timers, their retry counters and the
    /// highlighted index motID; the stored pose itself lives on srcCom.m_Robot.
    /// </summary>
    public class RobotBasicPoseForm : Form
    {
        /// <summary>
        /// Owning main form, taken from the constructor argument; every robot command, the status
        /// flags and the stored pose go through it.
        /// </summary>
        private MainForm                    srcCom;
        /// <summary>
        /// Retries left while waiting for the basic-pose reply; StartFeedbackRequestRobotBasicPose
        /// sets it to 5 and each 250 ms tick counts it down, so the reply has about 1.25 s before
        /// the failure prompt.
        /// </summary>
        public int                          m_nTickFeedbackRequestRobotBasicPose;
        /// <summary>
        /// Same countdown for the save acknowledgement; with the 150 ms save timer, 5 ticks give
        /// about 0.75 s.
        /// </summary>
        public int                          m_nTickSaveRobotBasicPose;
        private IContainer                  components;
        private PictureBox                  pictureBox_BasicPose;
        /// <summary>
        /// Spinners for actuators 23 down to 0; the numeric suffix is the index
        /// RetrieveNumericUpDown maps each one to.
        /// </summary>
        private NumericUpDown               motorSetBasic_A23;
        private NumericUpDown               motorSetBasic_A22;
        private NumericUpDown               motorSetBasic_A21;
        private NumericUpDown               motorSetBasic_A20;
        private NumericUpDown               motorSetBasic_A19;
        private NumericUpDown               motorSetBasic_A18;
        private NumericUpDown               motorSetBasic_A17;
        private NumericUpDown               motorSetBasic_A16;
        private NumericUpDown               motorSetBasic_A15;
        private NumericUpDown               motorSetBasic_A14;
        private NumericUpDown               motorSetBasic_A13;
        private NumericUpDown               motorSetBasic_A12;
        private NumericUpDown               motorSetBasic_A11;
        private NumericUpDown               motorSetBasic_A10;
        private NumericUpDown               motorSetBasic_A9;
        private NumericUpDown               motorSetBasic_A8;
        private NumericUpDown               motorSetBasic_A7;
        private NumericUpDown               motorSetBasic_A6;
        private NumericUpDown               motorSetBasic_A5;
        private NumericUpDown               motorSetBasic_A4;
        private NumericUpDown               motorSetBasic_A3;
        private NumericUpDown               motorSetBasic_A2;
        private NumericUpDown               motorSetBasic_A1;
        private NumericUpDown               motorSetBasic_A0;
        private Button                      button_LoadBasicPose_From_CurrentStep;
        private Button                      button_SaveBasicPose;
        private Button                      button_Close;
        /// <summary>
        /// Polls for the basic-pose reply every 250 ms; it runs from
        /// StartFeedbackRequestRobotBasicPose until a reply arrives, the user declines a retry, or
        /// the counter is empty.
        /// </summary>
        private Timer                       timer_FeedbackRequest;
        private Timer                       timerRobotBasicPoseSave;
        private ToolTip                     toolTip_BasicPose;
        /// <summary>
        /// Index of the highlighted spinner; 255 matches no index from 0 to 23, so no spinner
        /// starts highlighted.
        /// </summary>
        private int                         motID = 255;
        public RobotBasicPoseForm(Form parentForm)
        {
            // parentForm must be a MainForm: otherwise the as cast yields null and the loop below
            // throws on srcCom.
            this.srcCom             = parentForm as MainForm;
            // Spinners must exist before values go in. Setting Value here raises ValueChanged, but
            // no spinner has focus before the form is shown, so no actuator moves.
            InitializeComponent();
            for(int k = 0; k < Constants.mtMax; k++)
            {
                // Like EmergeBasicPoseControl, called next, this skips stored values outside the
                // spinner's range, which would throw.
                int nPosition = srcCom.m_Robot.nActuator_BasicPosePosition[k];
                if (nPosition >= this.RetrieveNumericUpDown(k).Minimum && nPosition <= this.RetrieveNumericUpDown(k).Maximum)
                    this.RetrieveNumericUpDown(k).Value = nPosition;
            }
            // Also applies visibility and colours; with motID at 255, every spinner turns
            // PowderBlue, replacing the DarkSeaGreen that InitializeComponent gives A0–A11.
            EmergeBasicPoseControl();
        }// RobotBasicPoseForm;

        /// <summary>
        /// Runs before the form first shows: labels each spinner with its actuator index, then
        /// requests the robot's stored basic pose, which locks the form until the reply arrives or
        /// the retries end.
        /// </summary>
        private void RobotBasicPoseForm_Load(object sender, EventArgs e)
        {
            for(int i = 0; i < Constants.mtMax; i++)
            {
                // The format prints the index as a whole number, so spinner 7 shows "ID 7".
                toolTip_BasicPose.SetToolTip(this.RetrieveNumericUpDown(i), string.Format("ID {0:0}", i));
            }
            StartFeedbackRequestRobotBasicPose();
        }// RobotBasicPoseForm_Load;

        // PRIVATE PRIVATE PRIVATE PRIVATE PRIVATE PRIVATE PRIVATE PRIVATE PRIVATE PRIVATE PRIVATE PRIVATE 

        private void DisTotalFormControls()
        {
            // The wait cursor is application-wide, and every direct child control is disabled, so
            // no edit or button press can interleave with a pending request; EnTtlFormControls
            // undoes both.
            Application.UseWaitCursor               = true;
            foreach (Control ctrl in this.Controls)
                ctrl.Enabled = false;
        }// DisTotalFormControls;

        private void EnTtlFormControls() 
        {
            Application.UseWaitCursor              = false;
            foreach (Control ctrl in this.Controls)
                ctrl.Enabled = true;
        }// EnTtlFormControls;

        /// <summary>
        /// Refreshes visibility and colours, then copies the stored pose into the spinners. A
        /// stored value outside a spinner's Minimum–Maximum leaves that spinner unchanged, because
        /// assigning it to Value would throw ArgumentOutOfRangeException. It is called after every
        /// reply or give-up, so the spinners show what the robot model holds at that point.
        /// </summary>
        private void EmergeBasicPoseControl()
        {
            UpdateBasicPoseEditControl_Status();
            for(int i = 0; i < Constants.mtMax; i++)
            {
                int nPosition    = srcCom.m_Robot.nActuator_BasicPosePosition[i];
                if(nPosition >= this.RetrieveNumericUpDown(i).Minimum && nPosition <= this.RetrieveNumericUpDown(i).Maximum)
                {
                    this.RetrieveNumericUpDown(i).Value = nPosition;
                }
            }
        }// EmergeBasicPoseControl;

        /// <summary>
        /// Shows only spinners whose actuator is flagged active in bActuator_Activation, and
        /// highlights the one at motID. Example: after a click on spinner 7, motID is 7, so spinner
        /// 7 turns Aquamarine and all the others PowderBlue.
        /// </summary>
        private void UpdateBasicPoseEditControl_Status()
        {
            Color selectedColor = Color.Aquamarine;
            Color normalColor = Color.PowderBlue;
            for (int i = 0; i < Constants.mtMax; i++)
            {
                this.RetrieveNumericUpDown(i).Visible       = srcCom.m_Robot.bActuator_Activation[i];
                this.RetrieveNumericUpDown(i).BackColor     = (motID == i) ? selectedColor : normalColor;
            }
        }// UpdateBasicPoseEditControl_Status;

        /// <summary>
        /// Maps an actuator index to its spinner and returns null for anything outside 0–23, so
        /// every loop here that runs up to Constants.mtMax depends on mtMax being at most 24.
        /// </summary>
        private NumericUpDown RetrieveNumericUpDown(int nID)
        {
            switch(nID)
            {
                case  0: return motorSetBasic_A0;
                case  1: return motorSetBasic_A1;
                case  2: return motorSetBasic_A2;
                case  3: return motorSetBasic_A3;
                case  4: return motorSetBasic_A4;
                case  5: return motorSetBasic_A5;
                case  6: return motorSetBasic_A6;
                case  7: return motorSetBasic_A7;
                case  8: return motorSetBasic_A8;
                case  9: return motorSetBasic_A9;
                case 10: return motorSetBasic_A10;
                case 11: return motorSetBasic_A11;
                case 12: return motorSetBasic_A12;
                case 13: return motorSetBasic_A13;
                case 14: return motorSetBasic_A14;
                case 15: return motorSetBasic_A15;
                case 16: return motorSetBasic_A16;
                case 17: return motorSetBasic_A17;
                case 18: return motorSetBasic_A18;
                case 19: return motorSetBasic_A19;
                case 20: return motorSetBasic_A20;
                case 21: return motorSetBasic_A21;
                case 22: return motorSetBasic_A22;
                case 23: return motorSetBasic_A23;
                default: return null;
            }
        }// RetrieveNumericUpDown;

        // PRIVATE COMMANDS ASSIGNMENT BUTTON ====================================

        private void motorSetBasic_A0_MouseDown(object sender, MouseEventArgs e) 
        {
            // Each MouseDown handler below records its own spinner's index as the selection and
            // recolours all spinners; the handlers differ only in that index.
            motID                                       = 0;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A0_MouseDown;

        private void motorSetBasic_A1_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 1;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A1_MouseDown;

        private void motorSetBasic_A2_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 2;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A2_MouseDown;

        private void motorSetBasic_A3_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 3;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A3_MouseDown;

        private void motorSetBasic_A4_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 4;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A4_MouseDown;

        private void motorSetBasic_A5_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 5;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A5_MouseDown;

        private void motorSetBasic_A6_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                      = 6;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A6_MouseDown;

        private void motorSetBasic_A7_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 7;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A7_MouseDown;

        private void motorSetBasic_A8_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 8;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A8_MouseDown;

        private void motorSetBasic_A9_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 9;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A9_MouseDown;

        private void motorSetBasic_A10_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 10;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A10_MouseDown;

        private void motorSetBasic_A11_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 11;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A11_MouseDown;

        private void motorSetBasic_A12_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 12;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A12_MouseDown;

        private void motorSetBasic_A13_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 13;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A13_MouseDown;

        private void motorSetBasic_A14_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 14;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A14_MouseDown;

        private void motorSetBasic_A15_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 15;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A15_MouseDown;

        private void motorSetBasic_A16_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 16;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A16_MouseDown;

        private void motorSetBasic_A17_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 17;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A17_MouseDown;

        private void motorSetBasic_A18_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 18;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A18_MouseDown;

        private void motorSetBasic_A19_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 19;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A19_MouseDown;

        private void motorSetBasic_A20_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 20;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A20_MouseDown;

        private void motorSetBasic_A21_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 21;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A21_MouseDown;

        private void motorSetBasic_A22_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 22;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A22_MouseDown;

        private void motorSetBasic_A23_MouseDown(object sender, MouseEventArgs e)
        {
            motID                                       = 23;
            UpdateBasicPoseEditControl_Status();
        }// motorSetBasic_A23_MouseDown;

        // PRIVATE COMMANDS ASSIGNMENT VALUE ====================================================


        private void motorSetBasic_A0_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 0;
            // Sends the new value to the actuator only while this spinner has focus, that is,
            // while the user is editing it. Values set in code on unfocused spinners, from the
            // constructor, a refresh or the step load, never reach this call. The other 23
            // handlers do the same for their own index.
            if(RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A0_ValueChanged;

        private void motorSetBasic_A1_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 1;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A1_ValueChanged;

        private void motorSetBasic_A2_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 2;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A2_ValueChanged;

        private void motorSetBasic_A3_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 3;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A3_ValueChanged;

        private void motorSetBasic_A4_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 4;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A4_ValueChanged;

        private void motorSetBasic_A5_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 5;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A5_ValueChanged;

        private void motorSetBasic_A6_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 6;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A6_ValueChanged;

        private void motorSetBasic_A7_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 7;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A7_ValueChanged;

        private void motorSetBasic_A8_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 8;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A8_ValueChanged;

        private void motorSetBasic_A9_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 9;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A9_ValueChanged;

        private void motorSetBasic_A10_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 10;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A10_ValueChanged;

        private void motorSetBasic_A11_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 11;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A11_ValueChanged;

        private void motorSetBasic_A12_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 12;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A12_ValueChanged;

        private void motorSetBasic_A13_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 13;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A13_ValueChanged;

        private void motorSetBasic_A14_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 14;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A14_ValueChanged;

        private void motorSetBasic_A15_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 15;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A15_ValueChanged;

        private void motorSetBasic_A16_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 16;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A16_ValueChanged;

        private void motorSetBasic_A17_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 17;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A17_ValueChanged;

        private void motorSetBasic_A18_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 18;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A18_ValueChanged;

        private void motorSetBasic_A19_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 19;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A19_ValueChanged;

        private void motorSetBasic_A20_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 20;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A20_ValueChanged;

        private void motorSetBasic_A21_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 21;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A21_ValueChanged;

        private void motorSetBasic_A22_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 22;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A22_ValueChanged;

        private void motorSetBasic_A23_ValueChanged(object sender, EventArgs e)
        {
            int Actuator_ID                             = 23;
            if (RetrieveNumericUpDown(Actuator_ID).Focused)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(Actuator_ID, (int)RetrieveNumericUpDown(Actuator_ID).Value);
            }
        }// motorSetBasic_A23_ValueChanged;

        // BUTTON CLICKED =====================================================================

        private void button_LoadBasicPose_From_CurrentStep_Click(object sender, EventArgs e)
        {
            // Copies the pose of the selected step (action actSel, step frameSel on srcCom) into
            // every spinner and moves each actuator to it. The button holds focus here, so
            // ValueChanged sends nothing and the explicit move call below is what drives the
            // robot.
            for(int i = 0; i < Constants.mtMax; i++)
            {
                int nPosition = srcCom.m_ActEct[srcCom.actSel].Step[srcCom.frameSel].nAxPosition[i];
                // Clamps to the spinner range before assigning, because Value throws outside
                // Minimum–Maximum. Example: with limits of 0 and 1000, a step value of 1200
                // becomes 1000 and -5 becomes 0.
                RetrieveNumericUpDown(i).Value = nPosition > Constants.nActuatorPositionAim_Max ? Constants.nActuatorPositionAim_Max : nPosition < Constants.nActuatorPositionAim_Min ? Constants.nActuatorPositionAim_Min : nPosition;
                srcCom.m_Execute.MoveActuator_PositionAim(i, (int)RetrieveNumericUpDown(i).Value);
            }
        }// button_LoadBasicPose_From_CurrentStep_Click;

        private void button_SaveBasicPose_Click(object sender, EventArgs e)
        {
            // Writes the spinners into the robot model before sending anything, so the pose is
            // kept locally even if the robot never acknowledges. The clamp repeats limits the
            // spinners already enforce.
            for(int i = 0; i < Constants.mtMax; i++)
            {
                int nPosition = (int)RetrieveNumericUpDown(i).Value;
                srcCom.m_Robot.nActuator_BasicPosePosition[i] = nPosition > Constants.nActuatorPositionAim_Max ? Constants.nActuatorPositionAim_Max : nPosition < Constants.nActuatorPositionAim_Min ? Constants.nActuatorPositionAim_Min : nPosition;
            }
            StartSaveRobotBasicPose();
        }// button_SaveBasicPose_Click;

        // PRIVATE COMMANDS ASSIGNMENT ===============================================

        private void StartFeedbackRequestRobotBasicPose()
        {
            // Clears the reply flag before sending, so a flag left over from an earlier reply
            // cannot end this wait at once.
            srcCom.StatusFlags                         &= ~Constants.Flag.OnRobotBasicPose;
            m_nTickFeedbackRequestRobotBasicPose     = 5;
            // Sends once immediately; each timer tick resends until the reply flag is seen.
            srcCom.m_Execute.FeedbackRequest((int)Constants.Feedback.RobotBasicPose, 0);
            DisTotalFormControls();
            timer_FeedbackRequest.Start();
        }// StartFeedbackRequestRobotBasicPose;

        private void StartSaveRobotBasicPose()
        {
            // Clears the acknowledgement flag first, so only an acknowledgement that arrives after
            // this point ends the wait.
            srcCom.StatusFlags                         &= ~Constants.Flag.OnRobotCommandAck;
            m_nTickSaveRobotBasicPose                = 5;
            srcCom.m_Execute.SaveBasicPose((int)Constants.SendTag.BasicPoseSave);
            DisTotalFormControls();
            timerRobotBasicPoseSave.Start();
        }// StartSaveRobotBasicPose;

        // PRIVATE EVENT =================================================================================

        private void timer_FeedbackRequest_Tick(object sender, EventArgs e)
        {
            // Reply seen: the flag is consumed, the form unlocks and the spinners reload from
            // srcCom.m_Robot.
            if((srcCom.StatusFlags & Constants.Flag.OnRobotBasicPose) != 0)
            {
                srcCom.StatusFlags                     &= ~Constants.Flag.OnRobotBasicPose;
                EnTtlFormControls();
                EmergeBasicPoseControl();
                timer_FeedbackRequest.Stop();
            }else if(m_nTickFeedbackRequestRobotBasicPose > 0)
            {
                // No reply yet: resend and count down. Starting from 5, the fifth unanswered tick
                // reaches 0 and shows the failure prompt. A true result restarts the request with
                // a fresh counter while the form stays locked; false unlocks the form and shows
                // whatever the model holds.
                srcCom.m_Execute.FeedbackRequest((int)Constants.Feedback.RobotBasicPose, 5);
                if(--m_nTickFeedbackRequestRobotBasicPose == 0)
                {
                    if(srcCom.HI_CommunicationFailure_MessageShow())
                    {
                        StartFeedbackRequestRobotBasicPose();
                    }else 
                    {
                        EnTtlFormControls();
                        EmergeBasicPoseControl();
                        timer_FeedbackRequest.Stop();
                    }
                }
            }else
            {
                // Counter already at or below zero: the timer stops and the controls are left as
                // they are.
                timer_FeedbackRequest.Stop();
            }
        }// timer_FeedbackRequest_Tick;

        private void timerRobotBasicPoseSave_Tick(object sender, EventArgs e)
        {
            // Mirrors timer_FeedbackRequest_Tick for the save, waiting on OnRobotCommandAck and
            // resending SaveBasicPose on each 150 ms tick.
            if((srcCom.StatusFlags & Constants.Flag.OnRobotCommandAck) != 0)
            {
                srcCom.StatusFlags                     &= ~Constants.Flag.OnRobotCommandAck;
                EnTtlFormControls();
                // Reloads the spinners from the model, which button_SaveBasicPose_Click has
                // already updated with the clamped spinner values.
                EmergeBasicPoseControl();
                timerRobotBasicPoseSave.Stop();
            }else if(m_nTickSaveRobotBasicPose > 0)
            {
                srcCom.m_Execute.SaveBasicPose((int)Constants.SendTag.BasicPoseSave);
                if(--m_nTickSaveRobotBasicPose == 0)
                {
                    if(srcCom.HI_CommunicationFailure_MessageShow())
                    {
                        StartSaveRobotBasicPose();
                    }else 
                    {
                        EnTtlFormControls();
                        EmergeBasicPoseControl();
                        timerRobotBasicPoseSave.Stop();
                    }
                }
            }else
            {
                timerRobotBasicPoseSave.Stop();
            }
        }// timerRobotBasicPoseSave_Tick;

        /// <summary>
        /// Drives every actuator back to the stored basic pose before closing, so spinner edits
        /// that moved the robot without a Save are undone on the robot; after a Save, the stored
        /// pose already equals the spinners.
        /// </summary>
        private void button_Close_Click(object sender, EventArgs e)
        {
            for(int i = 0; i < Constants.mtMax; i++)
            {
                srcCom.m_Execute.MoveActuator_PositionAim(i, srcCom.m_Robot.nActuator_BasicPosePosition[i]);
            }
            this.Close();
        }// button_Close_Click;

        /// <summary>
        /// Disposes the container that owns both timers and the tooltip, then lets the base class
        /// dispose the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }// Dispose;

        /// <summary>
        /// Applies the shared font, size and alignment to one spinner and wires its two handlers.
        /// Minimum and Maximum come from the aim-position constants, which the range checks and
        /// clamps elsewhere in this form rely on.
        /// </summary>
        private void SetupActuatorNumericUpDown(NumericUpDown nud, string name, Color backColor, Point location, int tabIndex, EventHandler valueChanged, MouseEventHandler mouseDown)
        {
            nud.BackColor                   = backColor;
            nud.Cursor                      = Cursors.Default;
            nud.Font                        = new Font("Swis721 BlkCn BT", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            nud.Location                    = location;
            nud.Maximum                     = Constants.nActuatorPositionAim_Max;
            nud.Minimum                     = Constants.nActuatorPositionAim_Min;
            nud.Name                        = name;
            nud.Size                        = new Size(54, 25);
            nud.TabIndex                    = tabIndex;
            nud.TextAlign                   = HorizontalAlignment.Center;
            nud.ValueChanged               += valueChanged;
            nud.MouseDown                  += mouseDown;
        }// SetupActuatorNumericUpDown;

        /// <summary>
        /// Builds the form. The spinners are created, then initialised and added in the order 23
        /// down to 0, inside BeginInit/EndInit and SuspendLayout/ResumeLayout. The picture box is
        /// added last, which places it at the back of the z-order, so the spinners draw on top of
        /// the pose image. The timers and the tooltip are created inside components, so Dispose
        /// releases them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RobotBasicPoseForm));
            this.pictureBox_BasicPose = new PictureBox();
            this.motorSetBasic_A23 = new NumericUpDown();
            this.motorSetBasic_A22 = new NumericUpDown();
            this.motorSetBasic_A21 = new NumericUpDown();
            this.motorSetBasic_A20 = new NumericUpDown();
            this.motorSetBasic_A19 = new NumericUpDown();
            this.motorSetBasic_A18 = new NumericUpDown();
            this.motorSetBasic_A17 = new NumericUpDown();
            this.motorSetBasic_A16 = new NumericUpDown();
            this.motorSetBasic_A15 = new NumericUpDown();
            this.motorSetBasic_A14 = new NumericUpDown();
            this.motorSetBasic_A13 = new NumericUpDown();
            this.motorSetBasic_A12 = new NumericUpDown();
            this.motorSetBasic_A11 = new NumericUpDown();
            this.motorSetBasic_A10 = new NumericUpDown();
            this.motorSetBasic_A9 = new NumericUpDown();
            this.motorSetBasic_A8 = new NumericUpDown();
            this.motorSetBasic_A7 = new NumericUpDown();
            this.motorSetBasic_A6 = new NumericUpDown();
            this.motorSetBasic_A5 = new NumericUpDown();
            this.motorSetBasic_A4 = new NumericUpDown();
            this.motorSetBasic_A3 = new NumericUpDown();
            this.motorSetBasic_A2 = new NumericUpDown();
            this.motorSetBasic_A1 = new NumericUpDown();
            this.motorSetBasic_A0 = new NumericUpDown();
            this.button_LoadBasicPose_From_CurrentStep = new Button();
            this.button_SaveBasicPose = new Button();
            this.button_Close = new Button();
            this.timer_FeedbackRequest = new Timer(this.components);
            this.timerRobotBasicPoseSave = new Timer(this.components);
            this.toolTip_BasicPose = new ToolTip(this.components);
            ((ISupportInitialize)(this.pictureBox_BasicPose)).BeginInit();
            for (int i = Constants.mtMax - 1; i >= 0; i--)
                ((ISupportInitialize)(this.RetrieveNumericUpDown(i))).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_BasicPose
            // 
            this.pictureBox_BasicPose.Image = global::HumanoidTeachingProgram.Properties.Resources.Ironboy_Basic_Pose;
            this.pictureBox_BasicPose.Location = new Point(10, 10);
            this.pictureBox_BasicPose.Name = "pictureBox_BasicPose";
            this.pictureBox_BasicPose.Size = new Size(414, 422);
            this.pictureBox_BasicPose.TabIndex = 0;
            this.pictureBox_BasicPose.TabStop = false;
            // 
            // motorSetBasic_A23 .. motorSetBasic_A0
            // 
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A23, "motorSetBasic_A23", Color.PowderBlue, new Point(191, 59), 50, this.motorSetBasic_A23_ValueChanged, this.motorSetBasic_A23_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A22, "motorSetBasic_A22", Color.PowderBlue, new Point(191, 122), 49, this.motorSetBasic_A22_ValueChanged, this.motorSetBasic_A22_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A21, "motorSetBasic_A21", Color.PowderBlue, new Point(370, 199), 48, this.motorSetBasic_A21_ValueChanged, this.motorSetBasic_A21_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A20, "motorSetBasic_A20", Color.PowderBlue, new Point(370, 130), 47, this.motorSetBasic_A20_ValueChanged, this.motorSetBasic_A20_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A19, "motorSetBasic_A19", Color.PowderBlue, new Point(370, 98), 46, this.motorSetBasic_A19_ValueChanged, this.motorSetBasic_A19_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A18, "motorSetBasic_A18", Color.PowderBlue, new Point(313, 49), 45, this.motorSetBasic_A18_ValueChanged, this.motorSetBasic_A18_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A17, "motorSetBasic_A17", Color.PowderBlue, new Point(253, 49), 44, this.motorSetBasic_A17_ValueChanged, this.motorSetBasic_A17_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A16, "motorSetBasic_A16", Color.PowderBlue, new Point(14, 199), 43, this.motorSetBasic_A16_ValueChanged, this.motorSetBasic_A16_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A15, "motorSetBasic_A15", Color.PowderBlue, new Point(14, 130), 42, this.motorSetBasic_A15_ValueChanged, this.motorSetBasic_A15_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A14, "motorSetBasic_A14", Color.PowderBlue, new Point(14, 98), 41, this.motorSetBasic_A14_ValueChanged, this.motorSetBasic_A14_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A13, "motorSetBasic_A13", Color.PowderBlue, new Point(68, 49), 40, this.motorSetBasic_A13_ValueChanged, this.motorSetBasic_A13_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A12, "motorSetBasic_A12", Color.PowderBlue, new Point(128, 49), 39, this.motorSetBasic_A12_ValueChanged, this.motorSetBasic_A12_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A11, "motorSetBasic_A11", Color.DarkSeaGreen, new Point(286, 376), 38, this.motorSetBasic_A11_ValueChanged, this.motorSetBasic_A11_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A10, "motorSetBasic_A10", Color.DarkSeaGreen, new Point(286, 340), 37, this.motorSetBasic_A10_ValueChanged, this.motorSetBasic_A10_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A9, "motorSetBasic_A9", Color.DarkSeaGreen, new Point(286, 278), 36, this.motorSetBasic_A9_ValueChanged, this.motorSetBasic_A9_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A8, "motorSetBasic_A8", Color.DarkSeaGreen, new Point(286, 216), 35, this.motorSetBasic_A8_ValueChanged, this.motorSetBasic_A8_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A7, "motorSetBasic_A7", Color.DarkSeaGreen, new Point(286, 180), 34, this.motorSetBasic_A7_ValueChanged, this.motorSetBasic_A7_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A6, "motorSetBasic_A6", Color.DarkSeaGreen, new Point(286, 138), 33, this.motorSetBasic_A6_ValueChanged, this.motorSetBasic_A6_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A5, "motorSetBasic_A5", Color.DarkSeaGreen, new Point(98, 376), 32, this.motorSetBasic_A5_ValueChanged, this.motorSetBasic_A5_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A4, "motorSetBasic_A4", Color.DarkSeaGreen, new Point(98, 340), 31, this.motorSetBasic_A4_ValueChanged, this.motorSetBasic_A4_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A3, "motorSetBasic_A3", Color.DarkSeaGreen, new Point(98, 278), 30, this.motorSetBasic_A3_ValueChanged, this.motorSetBasic_A3_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A2, "motorSetBasic_A2", Color.DarkSeaGreen, new Point(98, 216), 29, this.motorSetBasic_A2_ValueChanged, this.motorSetBasic_A2_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A1, "motorSetBasic_A1", Color.DarkSeaGreen, new Point(98, 180), 28, this.motorSetBasic_A1_ValueChanged, this.motorSetBasic_A1_MouseDown);
            this.SetupActuatorNumericUpDown(this.motorSetBasic_A0, "motorSetBasic_A0", Color.DarkSeaGreen, new Point(98, 138), 27, this.motorSetBasic_A0_ValueChanged, this.motorSetBasic_A0_MouseDown);
            // 
            // button_LoadBasicPose_From_CurrentStep
            // 
            this.button_LoadBasicPose_From_CurrentStep.Image = global::HumanoidTeachingProgram.Properties.Resources.Load;
            this.button_LoadBasicPose_From_CurrentStep.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_LoadBasicPose_From_CurrentStep.Location = new Point(10, 438);
            this.button_LoadBasicPose_From_CurrentStep.Name = "button_LoadBasicPose_From_CurrentStep";
            this.button_LoadBasicPose_From_CurrentStep.Size = new Size(128, 42);
            this.button_LoadBasicPose_From_CurrentStep.TabIndex = 51;
            this.button_LoadBasicPose_From_CurrentStep.Text = "Get Step Pose";
            this.button_LoadBasicPose_From_CurrentStep.TextAlign = ContentAlignment.MiddleRight;
            this.button_LoadBasicPose_From_CurrentStep.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_LoadBasicPose_From_CurrentStep.UseVisualStyleBackColor = true;
            this.button_LoadBasicPose_From_CurrentStep.Click += new EventHandler(this.button_LoadBasicPose_From_CurrentStep_Click);
            // 
            // button_SaveBasicPose
            // 
            this.button_SaveBasicPose.Image = global::HumanoidTeachingProgram.Properties.Resources.OK;
            this.button_SaveBasicPose.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_SaveBasicPose.Location = new Point(252, 438);
            this.button_SaveBasicPose.Name = "button_SaveBasicPose";
            this.button_SaveBasicPose.Size = new Size(82, 42);
            this.button_SaveBasicPose.TabIndex = 52;
            this.button_SaveBasicPose.Text = "Save";
            this.button_SaveBasicPose.TextAlign = ContentAlignment.MiddleRight;
            this.button_SaveBasicPose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_SaveBasicPose.UseVisualStyleBackColor = true;
            this.button_SaveBasicPose.Click += new EventHandler(this.button_SaveBasicPose_Click);
            // 
            // button_Close
            // 
            this.button_Close.Image = global::HumanoidTeachingProgram.Properties.Resources.Exit;
            this.button_Close.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_Close.Location = new Point(340, 438);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new Size(82, 42);
            this.button_Close.TabIndex = 53;
            this.button_Close.Text = "Close";
            this.button_Close.TextAlign = ContentAlignment.MiddleRight;
            this.button_Close.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new EventHandler(this.button_Close_Click);
            // 
            // timer_FeedbackRequest
            // 
            this.timer_FeedbackRequest.Interval = 250;
            this.timer_FeedbackRequest.Tick += new EventHandler(this.timer_FeedbackRequest_Tick);
            // 
            // timerRobotBasicPoseSave
            // 
            this.timerRobotBasicPoseSave.Interval = 150;
            this.timerRobotBasicPoseSave.Tick += new EventHandler(this.timerRobotBasicPoseSave_Tick);
            // 
            // toolTip_BasicPose
            // 
            this.toolTip_BasicPose.AutoPopDelay = 5000;
            this.toolTip_BasicPose.BackColor = Color.Orange;
            this.toolTip_BasicPose.InitialDelay = 500;
            this.toolTip_BasicPose.ReshowDelay = 500;
            // 
            // RobotBasicPoseForm
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.ClientSize = new Size(434, 487);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_SaveBasicPose);
            this.Controls.Add(this.button_LoadBasicPose_From_CurrentStep);
            for (int i = Constants.mtMax - 1; i >= 0; i--)
                this.Controls.Add(this.RetrieveNumericUpDown(i));
            this.Controls.Add(this.pictureBox_BasicPose);
            this.Font = new Font("Arial", 9F);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "RobotBasicPoseForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Robot Basic Pose";
            this.Load += new EventHandler(this.RobotBasicPoseForm_Load);
            ((ISupportInitialize)(this.pictureBox_BasicPose)).EndInit();
            for (int i = Constants.mtMax - 1; i >= 0; i--)
                ((ISupportInitialize)(this.RetrieveNumericUpDown(i))).EndInit();
            this.ResumeLayout(false);
        }// InitializeComponent;
    }
}
