using System;
using System.Text;

namespace HumanoidTeachingProgram.Communications.Datagram.Commander
{
    /// <summary>
    /// Builds the command frames sent to the robot (FF FF | FE | CMD | TAG | body | CKS) and writes
    /// them to MainForm.HI. Every method sends one frame and returns at once: nothing is sent while
    /// the port is closed, and retries and waiting for the reply are left to the callers.
    /// </summary>
    public class CommandSender
    {
        private const int nIrNameLength = 5;

        private readonly MainForm form;

        public CommandSender(MainForm form)
        {
            this.form = form;
        }

        //--------------------------------------------------
        // Feedback requests
        //--------------------------------------------------

        /// <summary>
        /// Asks for the reply of TYPE type (2-8); the reply echoes tag.
        /// </summary>
        public void FeedbackRequest(int type, int tag)
        {
            Send((byte)Constants.Command.FeedbackRequest, (byte)tag, (byte)type);
        }

        /// <summary>
        /// Asks for one item of controller information; the robot answers with a 0x85 frame whose
        /// index is sub.
        /// </summary>
        public void RequestFeedbackControllerInfo(int id, int sub)
        {
            Send((byte)Constants.SendTag.RequestFeedbackControllerInfo, (byte)id, (byte)sub);
        }

        //--------------------------------------------------
        // Direct actuator, LED and piezo control (no reply)
        //--------------------------------------------------

        /// <summary>
        /// Moves one actuator to an aim position (-511..511) with torque and move on.
        /// </summary>
        public void MoveActuator_PositionAim(int id, int pos)
        {
            Send((byte)Constants.Command.MoveActuatorPositionAim, 0,
                 (byte)id, form.LB_Aim(pos), form.HB_Aim(pos, true, true));
        }

        /// <summary>
        /// Moves one actuator to a real position (0..1023).
        /// </summary>
        public void MoveActuator_PositionReal(int id, int pos)
        {
            Send((byte)Constants.Command.MoveActuatorPositionReal, 0,
                 (byte)id, (byte)(pos & 0xFF), (byte)(pos >> 8));
        }

        public void SetLED(int index, int r, int g, int b)
        {
            Send((byte)Constants.Command.SetLED, 0, (byte)index, (byte)r, (byte)g, (byte)b);
        }

        public void PlayPiezo(int octave, int note, int duration)
        {
            Send((byte)Constants.Command.PlayPiezo, 0, (byte)octave, (byte)note, (byte)duration);
        }

        //--------------------------------------------------
        // Motion and real-time control
        //--------------------------------------------------

        /// <summary>
        /// Plays motion mot with the four analog stick values (-127..127, sent as signed bytes).
        /// The robot answers with a type 7 frame.
        /// </summary>
        public void MotionPlay(int mot, int lv, int lh, int rv, int rh, int tag)
        {
            Send((byte)Constants.SendTag.MotionPlay, (byte)tag,
                 (byte)mot, (byte)(sbyte)lv, (byte)(sbyte)lh, (byte)(sbyte)rv, (byte)(sbyte)rh);
        }

        /// <summary>
        /// Moves the robot to one step: times, image/sound/LED/piezo (bit7 enable), reference
        /// pitch and roll, and the 24 aim pairs with their torque and move flags.
        /// </summary>
        public void SingleStepMove(MotionData.MotionStep step, int tag)
        {
            byte[] body = new byte[10 + (Constants.mtMax * 2)];

            body[0] = (byte)step.fMoveTime;
            body[1] = (byte)step.fStopTime;
            body[2] = (byte)(step.nImage | (step.bEnableImage ? 0x80 : 0));
            body[3] = (byte)(step.nSound | (step.bEnableSound ? 0x80 : 0));
            body[4] = (byte)(step.nLED | (step.bEnableLED ? 0x80 : 0));
            body[5] = (byte)(step.nPiezo | (step.bEnablePiezo ? 0x80 : 0));
            body[6] = form.LB_int16(step.nRefAngle_Pitch);
            body[7] = form.HB_int16(step.nRefAngle_Pitch);
            body[8] = form.LB_int16(step.nRefAngle_Roll);
            body[9] = form.HB_int16(step.nRefAngle_Roll);

            for (int i = 0; i < Constants.mtMax; i++)
            {
                body[10 + (i << 1)] = form.LB_Aim(step.nAxPosition[i]);
                body[11 + (i << 1)] = form.HB_Aim(step.nAxPosition[i], step.bAxTorque[i], step.bAxMove[i]);
            }

            Send((byte)Constants.SendTag.SingleStepMove, (byte)tag, body);
        }

        /// <summary>
        /// Sends the real-time motion speed rate and function-enable byte held in m_Robot.
        /// </summary>
        public void RealTimeSetting(int tag)
        {
            Send((byte)Constants.SendTag.RealTimeSet, (byte)tag,
                 form.m_Robot.nRTS_Tx_MotionSpeedRate, (byte)form.m_Robot.RTS_Tx_FunctionEnable);
        }

        /// <summary>
        /// Sets the three capture masks (one bit an actuator) used by the type 6 and 8 replies.
        /// </summary>
        public void PoseCaptureSet(int mask0, int mask1, int mask2, int tag)
        {
            Send((byte)Constants.SendTag.PoseCaptureSet, (byte)tag, (byte)mask0, (byte)mask1, (byte)mask2);
        }

        //--------------------------------------------------
        // Robot settings
        //--------------------------------------------------

        public void FactoryReset(int tag)
        {
            Send((byte)Constants.SendTag.FactoryReset, (byte)tag);
        }

        /// <summary>
        /// Saves the zero positions, directions and activations of m_Robot in the layout of the
        /// type 3 reply. cmd is ZeroPositionSave (101) or FactoryZeroPositionSave (132).
        /// </summary>
        public void SaveZeroPosition(int cmd, int tag)
        {
            RobotData robot = form.m_Robot;
            byte[] body = new byte[2 + (Constants.mtMax * 2)];

            for (int i = 0; i < Constants.mtMax; i++)
            {
                int hi = (robot.nActuator_ZeroPosition[i] >> 8) & 0x03;

                if (!robot.bActuator_Direction[i])
                {
                    hi |= 0x80;
                }
                if (!robot.bActuator_Activation[i])
                {
                    hi |= 0x40;
                }

                body[2 + (i << 1)] = (byte)(robot.nActuator_ZeroPosition[i] & 0xFF);
                body[3 + (i << 1)] = (byte)hi;
            }

            Send((byte)cmd, (byte)tag, body);
        }

        /// <summary>
        /// Saves the basic settings of m_Robot in the layout of the type 4 reply, with the robot
        /// ID as the last byte.
        /// </summary>
        public void SaveBasicSetting(int tag)
        {
            RobotData robot = form.m_Robot;
            byte flags = 0;

            if ((robot.FunctionEnable & RobotData.FunctionEnableByte.BalanceControl) != 0)
            {
                flags |= 0x01;
            }
            if ((robot.FunctionEnable & RobotData.FunctionEnableByte.AutoRecovery) != 0)
            {
                flags |= 0x02;
            }

            Send((byte)Constants.SendTag.BasicSettingSave, (byte)tag,
                 robot.nBatteryFullVoltage,
                 robot.nBatteryLowWarningVoltage,
                 robot.nMotionSpeedRate,
                 robot.nBalance_PID_Kp,
                 robot.nBalance_PID_Ki,
                 robot.nBalance_PID_Kd,
                 robot.nAutoRecovery_TriggerAngle,
                 robot.nAutoRecovery_FrontDownMotion,
                 robot.nAutoRecovery_RearDownMotion,
                 flags,
                 robot.nRobotID);
        }

        /// <summary>
        /// Saves the basic pose of m_Robot in the layout of the type 5 reply.
        /// </summary>
        public void SaveBasicPose(int tag)
        {
            RobotData robot = form.m_Robot;
            byte[] body = new byte[2 + (Constants.mtMax * 2)];

            for (int i = 0; i < Constants.mtMax; i++)
            {
                body[2 + (i << 1)] = form.LB_int16(robot.nActuator_BasicPosePosition[i]);
                body[3 + (i << 1)] = form.HB_int16(robot.nActuator_BasicPosePosition[i]);
            }

            Send((byte)Constants.SendTag.BasicPoseSave, (byte)tag, body);
        }

        //--------------------------------------------------
        // Motion upload requests
        //--------------------------------------------------

        public void RequestMotionProperty(int tag, int mot)
        {
            Send((byte)Constants.SendTag.RequestMotionProperty, (byte)tag, (byte)mot, 0xFF);
        }

        public void RequestMotionStep(int tag, int mot, int stp)
        {
            Send((byte)Constants.SendTag.RequestMotionStep, (byte)tag, (byte)mot, (byte)stp, 0xFF);
        }

        //--------------------------------------------------
        // IR remote code table
        //--------------------------------------------------

        /// <summary>
        /// Stores one entry of the IR remote table: code (little-endian), motion, and the name
        /// cut or NUL-padded to 5 UTF-8 bytes.
        /// </summary>
        public void StoreIrRemoteCodeTable(int tag, int index, uint code, int mot, string name)
        {
            byte[] body = new byte[7 + nIrNameLength];
            byte[] nameBytes = Encoding.UTF8.GetBytes(name ?? string.Empty);

            body[0] = (byte)index;
            body[1] = (byte)(code & 0xFF);
            body[2] = (byte)((code >> 8) & 0xFF);
            body[3] = (byte)((code >> 16) & 0xFF);
            body[4] = (byte)((code >> 24) & 0xFF);
            body[5] = (byte)mot;
            body[6] = 0;

            for (int i = 0; i < nIrNameLength; i++)
            {
                body[7 + i] = (i < nameBytes.Length) ? nameBytes[i] : (byte)0;
            }

            Send((byte)Constants.SendTag.StoreIrRemoteCodeTable, (byte)tag, body);
        }

        /// <summary>
        /// Requests entry index of the IR remote table; 0xFF requests the code being received now.
        /// </summary>
        public void RequestIrRemoteCodeTable(int tag, int index)
        {
            Send((byte)Constants.SendTag.RequestIrRemoteCodeTable, (byte)tag, (byte)index);
        }

        //--------------------------------------------------
        // Framing
        //--------------------------------------------------

        /// <summary>
        /// Frames the body as FF FF FE cmd tag body... CKS and writes it to the port. Does nothing
        /// while the port is closed; a failed write is passed to CheckSPCS.
        /// </summary>
        private void Send(byte cmd, byte tag, params byte[] body)
        {
            if (form.HI == null || form.HI.IsOpen == false)
            {
                return;
            }

            byte[] buffer = new byte[6 + body.Length];
            byte chksum_sum = 0;

            buffer[0] = 0xFF;
            buffer[1] = 0xFF;
            buffer[2] = Constants.nBroadcastID;
            buffer[3] = cmd;
            buffer[4] = tag;
            Array.Copy(body, 0, buffer, 5, body.Length);

            for (int i = 2; i < (buffer.Length - 1); i++)
            {
                chksum_sum += buffer[i];
            }
            buffer[buffer.Length - 1] = form.protocol_checksum(chksum_sum);

            try
            {
                form.HI.Write(buffer, 0, buffer.Length);
            }
            catch (Exception)
            {
                form.CheckSPCS();
            }
        }
    }
}
