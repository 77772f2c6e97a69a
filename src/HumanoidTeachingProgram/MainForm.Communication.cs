/*
 * Turns a serial byte stream from the robot into robot and motion state, and gathers the helpers
 * around that work: registry storage, packing and unpacking of position and signed values, the
 * motion list grids, and the step-editor events. Each received byte goes through
 * serial_Rx_Process, which assembles one frame at a time in rxPayload and the running checksum
 * CKS. On a valid checksum it writes the decoded fields into m_Robot, ironActRx, the con* fields
 * or the IR and firmware fields, marks the echoed command in m_sndTgOn and raises a StatusFlags
 * bit or a received flag. actSel and frameSel are shared by the pose-capture reply, the grid
 * upload and the step handlers, so all of them act on the motion and step that are open in the
 * editor.
 */
namespace HumanoidTeachingProgram
{
    using System;
    using System.Text;

    public partial class MainForm
    {
        /// <summary>
        /// Byte-at-a-time receive state machine. nRxType holds the reply-type byte and selects
        /// the payload layout; nRxHeaderPos tracks header progress, and nRxPayloadCount counts payload bytes.
        /// Each case collects its payload, then checks the checksum on the next byte.
        /// </summary>
        private void serial_Rx_Process(Byte streamReceive)
        {
            // When m_CommCallTickOver is zero, any partly received frame is dropped and parsing
            // starts again at the header. Each byte reloads the counter to 150 just below, so the
            // restart only happens if the counter has come back to zero before the next byte
            // arrives.
            if (m_CommCallTickOver == 0)
            {
                // Only the type and header position are cleared here; nRxPayloadCount is cleared
                // later, when a reply-type byte is accepted in header case 3.
                this.nRxType = nRxHeaderPos = 0;
            }

            // The header's default branch clears this again after it is set here, so that branch
            // still forces a restart on the next byte.
            m_CommCallTickOver = 150;

            // nRxType of 0 means the header is still being read; any other value routes the byte
            // to the payload layout for that reply type.
            switch (nRxType)
            {
                // A reply-type byte of 0 leaves nRxType at 0 with nRxHeaderPos reset, so the
                // parser goes back to looking for the 0xFF signature.
                case 0:

                    // Header is 0xFF 0xFF, then an ID byte, then a reply-type byte. The ID seeds the
                    // running checksum; the signature bytes are not summed.
                    switch (nRxHeaderPos)
                    {
                        //------------------- signature (0xff) ---------------------

                        case 0: if (streamReceive == 0xff) { nRxHeaderPos++; } break;
                        // A non-0xFF byte here leaves nRxHeaderPos unchanged, so the parser keeps
                        // waiting at the same header position and does not restart from the first
                        // 0xFF.
                        case 1: if (streamReceive == 0xff) { nRxHeaderPos++; } break;

                        //------------------------- ID -----------------------------

                        case 2: CKS = nRxID = streamReceive; nRxHeaderPos++; break;

                        //------------------------- type ---------------------------

                        case 3: nRxType = streamReceive; CKS += streamReceive; nRxHeaderPos = nRxPayloadCount = 0; break;

                        // Unreachable in normal flow because case 3 resets nRxHeaderPos to 0. Forcing
                        // the tick counter to 0 makes the next byte restart the header.
                        default: m_CommCallTickOver = 0; break;
                    }
                    // After the reply-type byte, the next byte enters the payload case chosen by
                    // nRxType. The first payload byte, rxPayload[0], is always treated as the echoed
                    // command index.
                    break;

                //----------------------------------------------------------------- General command

                case (int)Constants.Feedback.RobotCommandAck:
                    // Every payload case follows this pattern: while the count is below the layout
                    // size N, bytes are stored in rxPayload[0..N-1] and added to CKS, and the next
                    // byte is compared as the checksum. Here N is 1, so the frame is FF FF, ID,
                    // type, index, checksum.
                    if (nRxPayloadCount < 1) {

                        // rxPayload is shared by all layouts and must hold at least 72 bytes, the
                        // size of the largest one.
                        rxPayload[nRxPayloadCount] = streamReceive;

                        // CKS is a byte, so the sum wraps modulo 256 as bytes are added.
                        CKS += streamReceive;

                        nRxPayloadCount++;
                    }
                    else {
                        //----------------checksum

                        if (this.protocol_checksum(CKS) == streamReceive) {

                            // rxPayload[0] is used directly as an index into m_sndTgOn, so the robot
                            // must echo a command number within that array's bounds.
                            m_sndTgOn[rxPayload[0]] = true;   // Tx complete check

                            // The flag is raised only when the checksum matches; a mismatched
                            // frame is dropped without any flag or m_sndTgOn change.
                            StatusFlags |= Constants.Flag.OnRobotCommandAck;
                        }

                        // The state is cleared whether or not the checksum matched, so the byte
                        // after a checksum is always read as the start of a new header.
                        nRxType = nRxHeaderPos = nRxPayloadCount = 0;
                    }
                    break;

                //----------------------------------------------------------------- ACT data

                case (int)Constants.Feedback.RobotCurrentStatus:
                    // Status reply: 12 payload bytes holding the echoed index, voltage, current
                    // and next motion, three angles and a function-enable byte.
                    if (nRxPayloadCount < 12) {

                        rxPayload[nRxPayloadCount] = streamReceive;

                        CKS += streamReceive;

                        nRxPayloadCount++;
                    }
                    else {
                        //----------------checksum

                        if (this.protocol_checksum(CKS) == streamReceive) {

                            m_sndTgOn[rxPayload[0]] = true;   // Tx complete check

                            this.m_Robot.nRobotID = nRxID;

                            // The voltage is little-endian and keeps only 12 bits. Example: bytes
                            // 0x34 and 0x12 give 0x1234 & 0x0FFF = 0x234 = 564.
                            this.conInputVoltage = (rxPayload[1] + (rxPayload[2] << 8)) & 0x0fff;

                            this.conCurMotion = rxPayload[3];
                            this.conNextMotion = rxPayload[4];

                            // Each angle is a sign-magnitude pair decoded by int16Bytes, with bit
                            // 7 of the high byte set for a non-negative value.
                            this.conAngPitch = int16Bytes(rxPayload[5], rxPayload[6]);
                            this.conAngRoll = int16Bytes(rxPayload[7], rxPayload[8]);
                            this.conAngYaw = int16Bytes(rxPayload[9], rxPayload[10]);

                            this.conFunctionEnableByte = rxPayload[11];

                            // The raw voltage is converted to a remaining-power value and fed to
                            // the filter, and the filter's output, not the raw reading, becomes
                            // conPowRemaining.
                            InputLPFPowRemaining(CalculatePowRemaining(conInputVoltage));

                            conPowRemaining = OutputLPFPowRemaining();

                            StatusFlags |= Constants.Flag.EmergeRobotCurrentStatusDisplay;
                            StatusFlags |= Constants.Flag.OnRobotCurrentStatus;

                            // Receiving a valid status frame reloads the no-response counter to
                            // its retry constant.
                            m_nTickFeedbackRx_NoResponse = Constants.nRetryFeedbackRx_NoResponse;
                        }

                        nRxType = nRxHeaderPos = nRxPayloadCount = 0;
                    }
                    break;

                //----------------------------------------------------------------- EMR data

                case (int)Constants.Feedback.RobotZeroPosition:
                    // Zero-position reply: 51 bytes. Bytes 1 and 2 are not read; actuator i uses
                    // bytes 3+2i and 4+2i, so the layout holds at most 24 actuators (byte 50 for i
                    // = 23) and Constants.mtMax must not exceed that.
                    if (nRxPayloadCount < 51) {

                        rxPayload[nRxPayloadCount] = streamReceive;

                        CKS += streamReceive;

                        nRxPayloadCount++;
                    }
                    else {
                        //----------------checksum

                        if (this.protocol_checksum(CKS) == streamReceive) {

                            m_sndTgOn[rxPayload[0]] = true;   // Tx complete check

                            this.m_Robot.nRobotID = nRxID;

                            for (byte i = 0; i < Constants.mtMax; i++) {

                                byte LB_Pos = rxPayload[3 + (i << 1)];
                                byte HB_Pos_Flag = rxPayload[4 + (i << 1)];

                                // In the high byte, a clear bit 7 means direction true and a clear
                                // bit 6 means activation true. Bits 0 and 1 are the top of a
                                // 10-bit zero position. Example: low 0x20 and high 0x42 give
                                // direction true, activation false and position 0x20 + (2 << 8) =
                                // 544.
                                this.m_Robot.bActuator_Direction[i] = ((HB_Pos_Flag & (1 << 7)) == 0) ? true : false;
                                this.m_Robot.bActuator_Activation[i] = ((HB_Pos_Flag & (1 << 6)) == 0) ? true : false;
                                this.m_Robot.nActuator_ZeroPosition[i] = LB_Pos + ((HB_Pos_Flag & ((1 << 2) - 1)) << 8);
                            }

                            StatusFlags |= Constants.Flag.OnRobotZeroPosition;
                        }

                        nRxType = nRxHeaderPos = nRxPayloadCount = 0;
                    }
                    break;

                //----------------------------------------------------------------- Basic data

                case (int)Constants.Feedback.RobotBasicSetting:
                    // Basic-setting reply: 12 bytes, with bytes 1 to 9 copied straight to m_Robot.
                    // Byte 10 carries function-enable bits and byte 11 is not read.
                    if (nRxPayloadCount < 12) {

                        rxPayload[nRxPayloadCount] = streamReceive;

                        CKS += streamReceive;

                        nRxPayloadCount++;
                    }
                    else {
                        //----------------checksum

                        if (this.protocol_checksum(CKS) == streamReceive) {

                            m_sndTgOn[rxPayload[0]] = true;   // Tx complete check

                            this.m_Robot.nRobotID = nRxID;

                            this.m_Robot.nBatteryFullVoltage = rxPayload[1];
                            this.m_Robot.nBatteryLowWarningVoltage = rxPayload[2];
                            this.m_Robot.nMotionSpeedRate = rxPayload[3];
                            this.m_Robot.nBalance_PID_Kp = rxPayload[4];
                            this.m_Robot.nBalance_PID_Ki = rxPayload[5];
                            this.m_Robot.nBalance_PID_Kd = rxPayload[6];
                            this.m_Robot.nAutoRecovery_TriggerAngle = rxPayload[7];
                            this.m_Robot.nAutoRecovery_FrontDownMotion = rxPayload[8];
                            this.m_Robot.nAutoRecovery_RearDownMotion = rxPayload[9];

                            // Bit 0 of byte 10 sets or clears BalanceControl and bit 1 sets or
                            // clears AutoRecovery. Each flag is either set or cleared, so both
                            // mirror the robot, while other bits of FunctionEnable are left as
                            // they were.
                            if ((rxPayload[10] & (1 << 0)) != 0)
                            {
                                this.m_Robot.FunctionEnable |= RobotData.FunctionEnableByte.BalanceControl;
                            }
                            else
                            {
                                this.m_Robot.FunctionEnable &= (RobotData.FunctionEnableByte)(~(RobotData.FunctionEnableByte.BalanceControl));
                            }

                            if ((rxPayload[10] & (1 << 1)) != 0)
                            {
                                this.m_Robot.FunctionEnable |= RobotData.FunctionEnableByte.AutoRecovery;
                            }
                            else
                            {
                                this.m_Robot.FunctionEnable &= (RobotData.FunctionEnableByte)(~(RobotData.FunctionEnableByte.AutoRecovery));
                            }

                            StatusFlags |= Constants.Flag.OnRobotBasicSetting;
                        }

                        nRxType = nRxHeaderPos = nRxPayloadCount = 0;
                    }
                    break;

                //----------------------------------------------------------------- Basic pose

                case (int)Constants.Feedback.RobotBasicPose:
                    // Basic-pose reply: 51 bytes laid out like the zero-position reply, with the
                    // same 24-actuator limit, but each pair is read as a sign-magnitude value.
                    if (nRxPayloadCount < 51) {

                        rxPayload[nRxPayloadCount] = streamReceive;

                        CKS += streamReceive;

                        nRxPayloadCount++;
                    }
                    else {
                        //----------------checksum

                        if (this.protocol_checksum(CKS) == streamReceive) {

                            m_sndTgOn[rxPayload[0]] = true;   // Tx complete check

                            this.m_Robot.nRobotID = nRxID;

                            for (byte i = 0; i < Constants.mtMax; i++) {

                                byte LB_Pos = rxPayload[3 + (i << 1)];
                                byte HB_Pos_Flag = rxPayload[4 + (i << 1)];

                                this.m_Robot.nActuator_BasicPosePosition[i] = int16Bytes(LB_Pos, HB_Pos_Flag);
                            }

                            StatusFlags |= Constants.Flag.OnRobotBasicPose;
                        }

                        nRxType = nRxHeaderPos = nRxPayloadCount = 0;
                    }
                    break;

                //----------------------------------------------------------------- Actuator real-time position

                case (int)Constants.Feedback.RobotCurrentPose:
                    // Current-pose reply: 53 bytes. Bytes 1 to 3 are capture-enable masks, byte 4
                    // is skipped, and actuator i is at bytes 5+2i and 6+2i, which again fits at
                    // most 24 actuators.
                    if (nRxPayloadCount < 53) {

                        rxPayload[nRxPayloadCount] = streamReceive;

                        CKS += streamReceive;

                        nRxPayloadCount++;
                    }
                    else {
                        //----------------checksum

                        if (this.protocol_checksum(CKS) == streamReceive) {

                            m_sndTgOn[rxPayload[0]] = true;   // Tx complete check

                            this.m_Robot.nRobotID = nRxID;

                            // The three mask bytes are passed to IsPoseCaptureEnable for each
                            // actuator to decide whether that actuator is captured.
                            byte[] nCapEnRx = new byte[3];

                            nCapEnRx[0] = rxPayload[1];
                            nCapEnRx[1] = rxPayload[2];
                            nCapEnRx[2] = rxPayload[3];

                            for (byte i = 0; i < Constants.mtMax; i++)
                            {
                                byte LB_Pos = rxPayload[5 + (i << 1)];
                                byte HB_Pos_Flag = rxPayload[6 + (i << 1)];

                                // Every actuator's live position is stored whatever the masks say;
                                // the masks only decide what is copied into the edited step.
                                this.m_nActuatorGetPosition[i] = int16Bytes(LB_Pos, HB_Pos_Flag);

                                if (IsPoseCaptureEnable(i, nCapEnRx[0], nCapEnRx[1], nCapEnRx[2]))
                                {
                                    // Captured positions overwrite the step selected by actSel and
                                    // frameSel, so this reply edits whatever step is open in the
                                    // editor when it arrives.
                                    this.m_ActEct[actSel].Step[frameSel].nAxPosition[i] = m_nActuatorGetPosition[i];
                                }
                            }

                            StatusFlags |= Constants.Flag.EmergeCurrentStepDisplay;
                            StatusFlags |= Constants.Flag.EmergeMotionDataDisplay;
                            StatusFlags |= Constants.Flag.OnRobotCurrentPose;
                        }

                        nRxType = nRxHeaderPos = nRxPayloadCount = 0;
                    }
                    break;

                //----------------------------------------------------------------- Communication ACT data

                case (int)Constants.Feedback.IronActionCommandAck:
                    // Action acknowledgement: 10 bytes. Byte 1 is a battery percentage, bytes 2 to
                    // 7 are the three angles, byte 8 is not read and byte 9 is the function-enable
                    // byte.
                    if (nRxPayloadCount < 10) {

                        rxPayload[nRxPayloadCount] = streamReceive;

                        CKS += streamReceive;

                        nRxPayloadCount++;
                    }
                    else {
                        //----------------checksum

                        if (this.protocol_checksum(CKS) == streamReceive) {

                            m_sndTgOn[rxPayload[0]] = true;   // Tx complete check

                            this.m_Robot.nRobotID = nRxID;

                            // The percentage is capped at 100 before it goes into the same filter
                            // the status reply uses, so both replies update one filtered
                            // conPowRemaining.
                            InputLPFPowRemaining((rxPayload[1] <= 100) ? rxPayload[1] : 100);

                            conPowRemaining = OutputLPFPowRemaining();

                            this.conAngPitch = int16Bytes(rxPayload[2], rxPayload[3]);
                            this.conAngRoll = int16Bytes(rxPayload[4], rxPayload[5]);
                            this.conAngYaw = int16Bytes(rxPayload[6], rxPayload[7]);

                            this.conFunctionEnableByte = rxPayload[9];

                            StatusFlags |= Constants.Flag.OnIronActionCommandAck;
                        }

                        nRxType = nRxHeaderPos = nRxPayloadCount = 0;
                    }
                    break;

                //----------------------------------------------------------------- EMR current zero

                case (int)Constants.Feedback.RobotCurrentZero:
                    // Current-zero reply: the same 53-byte layout as the current-pose reply,
                    // decoded like the zero-position reply.
                    if (nRxPayloadCount < 53) {

                        rxPayload[nRxPayloadCount] = streamReceive;

                        CKS += streamReceive;

                        nRxPayloadCount++;
                    }
                    else {
                        //----------------checksum

                        if (this.protocol_checksum(CKS) == streamReceive) {

                            m_sndTgOn[rxPayload[0]] = true;   // Tx complete check

                            this.m_Robot.nRobotID = nRxID;

                            byte[] nCapEnRx = new byte[3];

                            nCapEnRx[0] = rxPayload[1];
                            nCapEnRx[1] = rxPayload[2];
                            nCapEnRx[2] = rxPayload[3];

                            for (byte i = 0; i < Constants.mtMax; i++) {

                                byte LB_Pos = rxPayload[5 + (i << 1)];
                                byte HB_Pos_Flag = rxPayload[6 + (i << 1)];

                                // Only actuators whose capture bit is set get new direction,
                                // activation and zero values; the others keep what they had.
                                if (IsPoseCaptureEnable(i, nCapEnRx[0], nCapEnRx[1], nCapEnRx[2]))
                                {
                                    this.m_Robot.bActuator_Direction[i] = ((HB_Pos_Flag & (1 << 7)) == 0) ? true : false;
                                    this.m_Robot.bActuator_Activation[i] = ((HB_Pos_Flag & (1 << 6)) == 0) ? true : false;
                                    this.m_Robot.nActuator_ZeroPosition[i] = LB_Pos + ((HB_Pos_Flag & ((1 << 2) - 1)) << 8);
                                }
                            }

                            StatusFlags |= Constants.Flag.OnRobotCurrentZero;
                        }

                        nRxType = nRxHeaderPos = nRxPayloadCount = 0;
                    }
                    break;

                //----------------------------------------------------------------- IRON-ACT property

                case (int)Constants.SendTag.RequestMotionProperty:
                    // This case label uses a SendTag value, so the property reply carries the
                    // request's tag as its type byte. Its 72 bytes are: echoed index, motion
                    // index, settings in bytes 2 to 11 (byte 9 unread), and a 60-byte name.
                    if (nRxPayloadCount < 72) {

                        rxPayload[nRxPayloadCount] = streamReceive;

                        CKS += streamReceive;

                        nRxPayloadCount++;
                    }
                    else {
                        //----------------checksum

                        if (this.protocol_checksum(CKS) == streamReceive) {

                            m_sndTgOn[rxPayload[0]] = true;   // Tx complete check

                            this.m_Robot.nRobotID = nRxID;

                            // The motion index comes from the robot. An index outside ironActRx or
                            // m_MotionNameRx throws inside the try block and is swallowed, so that
                            // frame is dropped without setting m_bOnMotionProperty. Fields
                            // assigned before the throw stay written.
                            int imot = rxPayload[1];

                            try {

                                ironActRx[imot].nStepSize = rxPayload[2];
                                ironActRx[imot].nRepeat_StartStep = rxPayload[3];
                                ironActRx[imot].nRepeat_EndStep = rxPayload[4];
                                ironActRx[imot].nRepeat_AccelRate = rxPayload[5];
                                ironActRx[imot].nRepeat_AccelCount = rxPayload[6];
                                ironActRx[imot].nStiffness = rxPayload[7];
                                ironActRx[imot].nTorquePreset = rxPayload[8];
                                ironActRx[imot].nNextMotion = rxPayload[10];
                                // Bits 0 to 5 of byte 11 each map to one boolean option of the
                                // motion.
                                ironActRx[imot].bBalanceControl = (rxPayload[11] & (1 << 0)) != 0;
                                ironActRx[imot].bAutoRecovery = (rxPayload[11] & (1 << 1)) != 0;
                                ironActRx[imot].bFirstStepAutoCalculate = (rxPayload[11] & (1 << 2)) != 0;
                                ironActRx[imot].bRepeatEnable = (rxPayload[11] & (1 << 3)) != 0;
                                ironActRx[imot].bRepeat_LowerPoseConversion = (rxPayload[11] & (1 << 4)) != 0;
                                ironActRx[imot].bRepeat_UpperPoseConversion = (rxPayload[11] & (1 << 5)) != 0;

                                // The name fills bytes 12 to 71 as UTF-8. NUL padding is removed
                                // and whitespace trimmed, so a short name arrives without trailing
                                // zeros.
                                m_MotionNameRx[imot] = Encoding.UTF8.GetString(rxPayload, 12, 60);

                                m_MotionNameRx[imot] = m_MotionNameRx[imot].Replace("\0", string.Empty);
                                m_MotionNameRx[imot] = m_MotionNameRx[imot].Trim();

                                // The received flag is set only after every field and the name
                                // have been stored.
                                m_bOnMotionProperty[imot] = true;
                            }
                            catch (Exception) {
                            }
                        }

                        nRxType = nRxHeaderPos = nRxPayloadCount = 0;
                    }
                    break;

                //----------------------------------------------------------------- IRON-ACT step

                case (int)Constants.SendTag.RequestMotionStep:
                    // Step reply: 61 bytes holding motion and step indices, times, four media
                    // bytes, two reference angles and 24 actuator pairs at bytes 13+2i and 14+2i
                    // (byte 60 for i = 23).
                    if (nRxPayloadCount < 61) {

                        rxPayload[nRxPayloadCount] = streamReceive;

                        CKS += streamReceive;

                        nRxPayloadCount++;
                    } else {
                        //----------------checksum

                        if (this.protocol_checksum(CKS) == streamReceive) {

                            m_sndTgOn[rxPayload[0]] = true;   // Tx complete check

                            this.m_Robot.nRobotID = nRxID;

                            // Both indices are used unchecked inside the try block, so an index
                            // out of range discards the frame through the empty catch.
                            int imot = rxPayload[1];
                            int istep = rxPayload[2];

                            try {

                                // Move and stop times are stored as the raw byte values.
                                ironActRx[imot].Step[istep].fMoveTime = rxPayload[3];
                                ironActRx[imot].Step[istep].fStopTime = rxPayload[4];

                                // Each media byte packs an index in bits 0 to 6 and an enable flag
                                // in bit 7. Example: 0x85 gives index 5, enabled.
                                ironActRx[imot].Step[istep].nImage = rxPayload[5] & ((1 << 7) - 1);
                                ironActRx[imot].Step[istep].nSound = rxPayload[6] & ((1 << 7) - 1);
                                ironActRx[imot].Step[istep].nLED = rxPayload[7] & ((1 << 7) - 1);
                                ironActRx[imot].Step[istep].nPiezo = rxPayload[8] & ((1 << 7) - 1);

                                ironActRx[imot].Step[istep].bEnableImage = (rxPayload[5] & (1 << 7)) != 0;
                                ironActRx[imot].Step[istep].bEnableSound = (rxPayload[6] & (1 << 7)) != 0;
                                ironActRx[imot].Step[istep].bEnableLED = (rxPayload[7] & (1 << 7)) != 0;
                                ironActRx[imot].Step[istep].bEnablePiezo = (rxPayload[8] & (1 << 7)) != 0;

                                ironActRx[imot].Step[istep].nRefAngle_Pitch = int16Bytes(rxPayload[9], rxPayload[10]);
                                ironActRx[imot].Step[istep].nRefAngle_Roll = int16Bytes(rxPayload[11], rxPayload[12]);

                                for (byte i = 0; i < Constants.mtMax; i++) {

                                    byte LB_Pos = rxPayload[13 + (i << 1)];
                                    byte HB_Pos_Flag = rxPayload[14 + (i << 1)];

                                    // Bits 6 and 5 are torque and move flags, so they are cleared
                                    // before the sign-magnitude decode. Example: low 0x10 and high
                                    // 0xC1 give torque true, move false and cleared high byte
                                    // 0x81, which decodes to (1 << 8) + 16 = 272.
                                    ironActRx[imot].Step[istep].nAxPosition[i] = int16Bytes(LB_Pos, (byte)(HB_Pos_Flag & ~((1 << 6) | (1 << 5))));
                                    ironActRx[imot].Step[istep].bAxTorque[i] = ((HB_Pos_Flag & (1 << 6)) != 0) ? true : false;
                                    ironActRx[imot].Step[istep].bAxMove[i] = ((HB_Pos_Flag & (1 << 5)) != 0) ? true : false;
                                }

                                // The two-dimensional flag marks this one step of this motion as
                                // received.
                                m_bOnMotionStep[imot, istep] = true;
                            }
                            catch (Exception) {
                            }
                        }

                        nRxType = nRxHeaderPos = nRxPayloadCount = 0;
                    }
                    break;

                //----------------------------------------------------------------- IR-remote-code capture

                case (int)Constants.SendTag.RequestIrRemoteCodeTable:
                    // IR-code reply: 13 bytes holding a 32-bit code in bytes 2 to 5, a motion
                    // number in byte 6 and a 5-byte name in bytes 8 to 12. Byte 7 is not read.
                    if (nRxPayloadCount < 13) {

                        rxPayload[nRxPayloadCount] = streamReceive;

                        CKS += streamReceive;

                        nRxPayloadCount++;
                    }
                    else {
                        //----------------checksum

                        if (this.protocol_checksum(CKS) == streamReceive) {

                            int imot = rxPayload[1];

                            m_sndTgOn[rxPayload[0]] = true;   // Tx complete check

                            this.m_Robot.nRobotID = nRxID;

                            // uint32Bytes puts the bytes together little-endian, lowest byte
                            // first.
                            this.irRemoteCode = uint32Bytes(rxPayload[2], rxPayload[3], rxPayload[4], rxPayload[5]);
                            this.irRemoteMotion = rxPayload[6];

                            // The name is decoded as-is; unlike motion names, NULs are not removed
                            // and the text is not trimmed.
                            irRemoteCodeNameStr = Encoding.UTF8.GetString(rxPayload, 8, 5);

                            IrRemoteReceivedFlag = true;
                        }

                        nRxType = nRxHeaderPos = nRxPayloadCount = 0;
                    }
                    break;

                //----------------------------------------------------------------- FW_Version_Code

                case (int)Constants.SendTag.RequestFeedbackControllerInfo:
                    // Controller-info reply: 3 bytes, carrying one character of the firmware
                    // version per frame.
                    if (nRxPayloadCount < 3) {

                        rxPayload[nRxPayloadCount] = streamReceive;

                        CKS += streamReceive;

                        nRxPayloadCount++;
                    }
                    else {
                        //----------------checksum

                        if (this.protocol_checksum(CKS) == streamReceive)
                        {
                            // Byte 1 picks the character position in FwVersion, so the full
                            // version string is built from a series of frames.
                            int ch = rxPayload[1];

                            m_sndTgOn[rxPayload[0]] = true;   // Tx complete check

                            this.m_Robot.nRobotID = nRxID;

                            FwVersion[ch] = (char)rxPayload[2];

                            // The flag is raised after each character, not only once the whole
                            // string is complete.
                            FwVersionReceivedFlag = true;
                        }

                        nRxType = nRxHeaderPos = nRxPayloadCount = 0;
                    }
                    break;

                // An unknown reply type discards the frame and resumes searching for the header.
                default:
                    nRxType = nRxHeaderPos = nRxPayloadCount = 0;
                    break;
            }
        }

//---------------------Registry

//---------------key string

        public string RxStringReg(string strReg)
        {
            // CreateSubKey opens the key under the current user, or creates it if it is missing.
            Microsoft.Win32.RegistryKey cur_usr = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\IronBoy Total Manager");

            string strTemp = String.Empty;

            try
            {
                // A missing value makes GetValue return null, so ToString throws. The catch then
                // stores an empty string under that name, and the method returns String.Empty.
                strTemp = cur_usr.GetValue(strReg).ToString();
            }
            catch (Exception)
            {
                cur_usr.SetValue(strReg, String.Empty, Microsoft.Win32.RegistryValueKind.String);
            }
            // Close is reached on both paths because the catch does not rethrow.
            cur_usr.Close();

            return strTemp;
        }

        /// <summary>
        /// Opens or creates the same key as the reader methods and stores the text as a string
        /// value, replacing any previous value of that name.
        /// </summary>
        public void WriteStringToRegistry(string strReg, string strData)
        {
            Microsoft.Win32.RegistryKey cur_usr = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\IronBoy Total Manager");

            cur_usr.SetValue(strReg, strData, Microsoft.Win32.RegistryValueKind.String);
            cur_usr.Close();
        }

//---------------key int

        public int RxIntReg(string strReg)
        {
            Microsoft.Win32.RegistryKey cur_usr = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\IronBoy Total Manager");

            int nTemp = int.MaxValue;

            try
            {
                // Convert.ToInt32 returns 0 for a null value, so a missing entry reads as 0 and is
                // not written. Only a value that cannot be converted reaches the catch.
                nTemp = Convert.ToInt32(cur_usr.GetValue(strReg));
            }
            catch (Exception)
            {
                // On a failed conversion, int.MaxValue is stored as a DWORD and returned, so
                // callers can tell that case apart from a real setting.
                cur_usr.SetValue(strReg, nTemp, Microsoft.Win32.RegistryValueKind.DWord);
            }
            cur_usr.Close();

            return nTemp;
        }

        /// <summary>
        /// Stores the integer as a DWORD under the same key, replacing any earlier value or type of
        /// that name.
        /// </summary>
        public void TxIntReg(string strReg, int nData)
        {
            Microsoft.Win32.RegistryKey cur_usr = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\IronBoy Total Manager");

            cur_usr.SetValue(strReg, nData, Microsoft.Win32.RegistryValueKind.DWord);
            cur_usr.Close();
        }

//---------------ACT data handling

        public int PositionAimBytes(byte nLow, byte nHigh)
        {
            // The mask (byte)(1 << 1) - 1 is 1, so only bit 0 of the high byte adds to the
            // magnitude, giving 0 to 511. Bit 7 marks a non-negative value. Example: low 0x2C and
            // high 0x81 give +300, while high 0x01 gives -300.
            int nTemp = ((nHigh & ((byte)(1 << 1) - 1)) << 8) + nLow;

            if ((nHigh & (1 << 7)) == 0) {

                return -nTemp;
            }
            else {
                return nTemp;
            }
        }

        /// <summary>
        /// Builds the high byte that PositionAimBytes reads back: the magnitude's bit 8, bit 7 for
        /// non-negative values, bit 6 for torque and bit 5 for move. Example: -300 with torque on
        /// and move off gives 0x41.
        /// </summary>
        public byte HB_Aim(int Pval, bool bTorque, bool bMove)
        {
            byte nHigh = (byte)((Pval < 0) ? (-Pval >> 8) : (Pval >> 8));

            // Only magnitude bit 8 is kept, matching the one-bit mask in PositionAimBytes.
            nHigh &= (1 << 1) - 1;

            if (Pval >= 0) {
                nHigh |= (1 << 7);
            }
            if (bTorque) {
                nHigh |= (1 << 6);
            }
            if (bMove) {
                nHigh |= (1 << 5);
            }

            return nHigh;
        }

        /// <summary>
        /// Returns the low byte of the magnitude. Example: -300 gives (byte)300 = 44, and
        /// PositionAimBytes(44, 0x41) decodes back to -300.
        /// </summary>
        public byte LB_Aim(int Pval)
        {
            return (byte)((Pval < 0) ? -Pval : Pval);
        }

//---------------Signed data handling

        public int int16Bytes(byte nLow, byte nHigh)
        {
            // Sign-magnitude decode: the low 7 bits of the high byte and the low byte form a
            // magnitude up to 32767, and bit 7 set means non-negative. Example: low 0x10 and high
            // 0x81 give +272, while high 0x01 gives -272.
            int nTemp = ((nHigh & ((byte)(1 << 7) - 1)) << 8) + nLow;

            // A zero with bit 7 clear still comes out as 0, because negating 0 gives 0.
            return ((nHigh & (1 << 7)) == 0) ? -nTemp : nTemp;
        }

        /// <summary>
        /// Assembles four bytes little-endian. Example: 0x01, 0x02, 0x03, 0x04 give 0x04030201.
        /// </summary>
        public uint uint32Bytes(byte nLowest, byte nLow, byte nHigh, byte nHighest)
        {
            return ((uint)nHighest << (3 * 8)) + ((uint)nHigh << (2 * 8)) + ((uint)nLow << (1 * 8)) + nLowest;
        }

        /// <summary>
        /// The inverse of int16Bytes' high byte: a negative value gives its magnitude's bits 8 to
        /// 14 with bit 7 clear, and a non-negative value gets bit 7 set.
        /// </summary>
        public byte HB_int16(int nSigned)
        {
            byte h8;

            if (nSigned < 0)
            {
                // Example: -300 gives magnitude 300, 300 >> 8 = 1 and result 0x01, which with
                // LB_int16's 44 decodes back to -300 through int16Bytes.
                h8 = (byte)((-nSigned >> 8) & ((byte)(1 << 7) - 1));
            }
            else
            {
                h8 = (byte)((nSigned >> 8) | (1 << 7));
            }

            return h8;
        }

        /// <summary>
        /// Returns the low 8 bits of the magnitude, matching the sign-magnitude layout int16Bytes
        /// reads.
        /// </summary>
        public byte LB_int16(int nSigned)
        {
            byte l8;

            if (nSigned >= 0)
            {
                l8 = (byte)(nSigned);
            }
            else
            {
                l8 = (byte)(-nSigned);
            }

            return l8;
        }

        /// <summary>
        /// Shifts fStack[0..size-2] up by one slot, drops the old value at size-1 and puts the new
        /// value at index 0. With size 0 or 1 the loop does not run and only fStack[0] is written.
        /// size must not exceed the array length.
        /// </summary>
        public void StackSave(float[] fStack, int size, float fNewData)
        {
            //stacking
            for (int i = size - 1; i > 0; i--)
            {
                // The copy runs from the top down so each value is moved before its slot is
                // overwritten.
                fStack[i] = fStack[i - 1];
            }

            //data update
            fStack[0] = fNewData;
        }

//---------------IRON-ACT user interface

        public byte protocol_checksum(byte sum)
        {
            // The protocol checksum is the byte sum of ID, reply type and payload plus 15, wrapping
            // modulo 256.
            return (byte)(sum + 15);
        }

        /// <summary>
        /// Rebuilds the library grid and then the user grid, both from m_ActEct and m_File.
        /// </summary>
        private void UpdateFileMotionGridView(bool bReset)
        {
            UpdateFileMotionGridView_FMLtn(bReset);
            UpdateFileMotionGridView_FMtn(bReset);
        }

        /// <summary>
        /// Can be called from any thread. When a call comes from off the UI thread, it re-enters
        /// itself through Invoke and returns, so the grid and selection changes below always run on
        /// the UI thread.
        /// </summary>
        public void UpdateFileMotionGridView_Upload(int mot)
        {
            if (this.InvokeRequired) {

                this.Invoke(new Action<int>(UpdateFileMotionGridView_Upload), mot);

                return;
            }

            // Motion numbers from nIronLibActBase up belong to the library grid, whose row index
            // is mot - nIronLibActBase; lower numbers index the user grid directly.
            if (mot >= Constants.nIronLibActBase) {

                UpdateFileMotionGridView_FMLtn(true);

                // The grid is rebuilt first because a reset clears all rows; the current cell can
                // only be set on the new rows.
                dataGridView_FMLtn.CurrentCell = dataGridView_FMLtn.Rows[mot - Constants.nIronLibActBase].Cells[0]; // [mot][column]
                dataGridView_FMLtn.CurrentRow.Selected = true;

                actSel = mot;
            }
            else {

                UpdateFileMotionGridView_FMtn(true);

                dataGridView_FMtn.CurrentCell = dataGridView_FMtn.Rows[mot].Cells[0]; // [mot][column]
                dataGridView_FMtn.CurrentRow.Selected = true;

                actSel = mot;
            }

            // Selecting a new motion always starts from its first step before the step list and
            // step display are refreshed.
            frameSel = 0;

            this.UpdateMotionData_ListView(true);
            this.UpdatePresentStep(true);
            this.Select_CurrentStep(frameSel, true);
        }

        /// <summary>
        /// With bReset the user grid is rebuilt, one row per user motion slot; without it only row
        /// colours are refreshed. In both cases a final pass makes names and next-motion cells
        /// match m_ActEct.
        /// </summary>
        public void UpdateFileMotionGridView_FMtn(bool bReset)
        {
            if (bReset) {

                dataGridView_FMtn.Rows.Clear();

                for (int i = 0; i < Constants.nIronUserActMax; i++) {

                    if (this.m_ActEct[i].nStepSize > 0) {

                        // A motion with steps shows its next-motion number, or "-" when the number
                        // is above 200; an empty slot shows a blank next-motion cell.
                        dataGridView_FMtn.Rows.Add(new object[] { this.m_File[0].MotionName[i], (this.m_ActEct[i].nNextMotion > 200) ? "-" : this.m_ActEct[i].nNextMotion.ToString() });
                    }
                    else {

                        dataGridView_FMtn.Rows.Add(new object[] { this.m_File[0].MotionName[i], "" });
                    }
                }

                // index number
                System.Windows.Forms.DataGridViewCellStyle style = new System.Windows.Forms.DataGridViewCellStyle();

                foreach (System.Windows.Forms.DataGridViewRow row in dataGridView_FMtn.Rows)
                {
                    // Row headers show the zero-based row index, which equals the user motion
                    // number.
                    row.HeaderCell.Value = String.Format("{0:0}", row.Index);

                    style = row.HeaderCell.Style;

                    style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

                    style.Padding = new System.Windows.Forms.Padding(0);

                    row.HeaderCell.Style = style;

                    // Green marks slots that hold steps and light grey marks empty ones.
                    row.DefaultCellStyle.BackColor = (this.m_ActEct[row.Index].nStepSize > 0) ? System.Drawing.Color.LightGreen : System.Drawing.Color.WhiteSmoke;
                }
            }
            else {

                foreach (System.Windows.Forms.DataGridViewRow row in dataGridView_FMtn.Rows)
                {
                    row.DefaultCellStyle.BackColor = (this.m_ActEct[row.Index].nStepSize > 0) ? System.Drawing.Color.LightGreen : System.Drawing.Color.WhiteSmoke;
                }
            }

            // The loop reads m_ActEct[row.Index], so the grid must not have more rows than
            // m_ActEct has user motions.
            foreach (System.Windows.Forms.DataGridViewRow row in dataGridView_FMtn.Rows) {

                if (this.m_ActEct[row.Index].nStepSize > 0) {

                    // A motion with steps but no name gets the localised default name, written to
                    // both the cell and m_File[0], so the stored file data changes too.
                    if ((string)dataGridView_FMtn.Rows[row.Index].Cells[0].Value == "" || dataGridView_FMtn.Rows[row.Index].Cells[0].Value == null) {

                        dataGridView_FMtn.Rows[row.Index].Cells[0].Value = this.m_File[0].MotionName[row.Index] = resManager.GetString("MOTION_NAME_NEW", cultureInfo);  // "new";
                    }

                    dataGridView_FMtn.Rows[row.Index].Cells[1].Value = (this.m_ActEct[row.Index].nNextMotion > 200) ? "-" : this.m_ActEct[row.Index].nNextMotion.ToString();
                }
                else {

                    // An empty slot has its name cleared and its next motion reset to Stop, so
                    // stale links do not survive deleting a motion's steps.
                    dataGridView_FMtn.Rows[row.Index].Cells[0].Value = this.m_File[0].MotionName[row.Index] = "";
                    dataGridView_FMtn.Rows[row.Index].Cells[1].Value = "";
                    this.m_ActEct[row.Index].nNextMotion = (int)Constants.Motion.Stop;
                }
            }
        }

        /// <summary>
        /// The same rebuild-or-recolour logic as the user grid, for library motions: row i maps to
        /// m_ActEct[i + nIronLibActBase] and to m_File[1].MotionName[i].
        /// </summary>
        public void UpdateFileMotionGridView_FMLtn(bool bReset)
        {
            if (bReset) {

                dataGridView_FMLtn.Rows.Clear();

                for (int i = 0; i < Constants.nIronLibActMax; i++) {

                    if (this.m_ActEct[i + Constants.nIronLibActBase].nStepSize > 0) {

                        dataGridView_FMLtn.Rows.Add(new object[] { this.m_File[1].MotionName[i], (this.m_ActEct[i + Constants.nIronLibActBase].nNextMotion > 200) ? "-" : this.m_ActEct[i + Constants.nIronLibActBase].nNextMotion.ToString() });
                    }
                    else {

                        dataGridView_FMLtn.Rows.Add(new object[] { this.m_File[1].MotionName[i], "" });
                    }
                }

                // index number
                System.Windows.Forms.DataGridViewCellStyle style = new System.Windows.Forms.DataGridViewCellStyle();

                foreach (System.Windows.Forms.DataGridViewRow row in dataGridView_FMLtn.Rows)
                {
                    // Library headers show the absolute motion number, not the row index.
                    row.HeaderCell.Value = String.Format("{0:0}", row.Index + Constants.nIronLibActBase);
                    
                    style = row.HeaderCell.Style;

                    style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

                    style.Padding = new System.Windows.Forms.Padding(0);

                    row.HeaderCell.Style = style;

                    // Rows below nIronLibActPerfectMax use pink or slate grey; rows from there up
                    // use the same green or grey as the user grid.
                    if (row.Index < Constants.nIronLibActPerfectMax) {

                        row.DefaultCellStyle.BackColor = (this.m_ActEct[row.Index + Constants.nIronLibActBase].nStepSize > 0) ? System.Drawing.Color.LightPink : System.Drawing.Color.SlateGray;
                    }
                    else {

                        row.DefaultCellStyle.BackColor = (this.m_ActEct[row.Index + Constants.nIronLibActBase].nStepSize > 0) ? System.Drawing.Color.LightGreen : System.Drawing.Color.WhiteSmoke;

                    }
                }
            }
            else {

                foreach (System.Windows.Forms.DataGridViewRow row in dataGridView_FMLtn.Rows)
                {
                    if (row.Index < Constants.nIronLibActPerfectMax) {

                        row.DefaultCellStyle.BackColor = (this.m_ActEct[row.Index + Constants.nIronLibActBase].nStepSize > 0) ? System.Drawing.Color.LightPink : System.Drawing.Color.SlateGray;
                    } else {

                        row.DefaultCellStyle.BackColor = (this.m_ActEct[row.Index + Constants.nIronLibActBase].nStepSize > 0) ? System.Drawing.Color.LightGreen : System.Drawing.Color.WhiteSmoke;
                    }
                }
            }

            foreach (System.Windows.Forms.DataGridViewRow row in dataGridView_FMLtn.Rows) {

                if (this.m_ActEct[row.Index + Constants.nIronLibActBase].nStepSize > 0) {

                    if ((string)dataGridView_FMLtn.Rows[row.Index].Cells[0].Value == "" || dataGridView_FMLtn.Rows[row.Index].Cells[0].Value == null) {

                        // The default name is written into m_File[1] by row index, which is the
                        // library's local numbering.
                        dataGridView_FMLtn.Rows[row.Index].Cells[0].Value = this.m_File[1].MotionName[row.Index] = resManager.GetString("MOTION_NAME_NEW", cultureInfo); // "new";
                    }

                    dataGridView_FMLtn.Rows[row.Index].Cells[1].Value = (this.m_ActEct[row.Index + Constants.nIronLibActBase].nNextMotion > 200) ? "-" : this.m_ActEct[row.Index + Constants.nIronLibActBase].nNextMotion.ToString();
                }
                else {

                    dataGridView_FMLtn.Rows[row.Index].Cells[0].Value = this.m_File[1].MotionName[row.Index] = "";
                    dataGridView_FMLtn.Rows[row.Index].Cells[1].Value = "";

                    // As in the user grid, emptied library slots fall back to the Stop motion.
                    this.m_ActEct[row.Index + Constants.nIronLibActBase].nNextMotion = (int)Constants.Motion.Stop;
                }
            }
        }

//---------------Event
        private void checkStepImage_Click(object sender, EventArgs e)
        {
            // The check acts only when the checkbox has focus, so Checked changes made while
            // another control has focus are not written back into the step.
            if (this.checkStepImage.Focused) {

                // The flag goes into the step selected by actSel and frameSel, and the step
                // display is then refreshed from that data.
                this.m_ActEct[actSel].Step[frameSel].bEnableImage = this.checkStepImage.Checked ? true : false;
                this.UpdatePresentStep(false);
            }
        }

        private void checkStepSound_Click(object sender, EventArgs e)
        {
            if (this.checkStepSound.Focused) {

                this.m_ActEct[actSel].Step[frameSel].bEnableSound = this.checkStepSound.Checked ? true : false;
                this.UpdatePresentStep(false);
            }
        }

        private void checkStepLED_Click(object sender, EventArgs e)
        {
            if (this.checkStepLED.Focused) {

                this.m_ActEct[actSel].Step[frameSel].bEnableLED = this.checkStepLED.Checked ? true : false;
                this.UpdatePresentStep(false);

                // Turning the LED on also sends the step's colour to the robot through m_Execute,
                // but only when the colour index falls inside ClrPlt.
                if (this.checkStepLED.Checked) {

                    int nclr = this.m_ActEct[actSel].Step[frameSel].nLED;

                    if (nclr >= 0 && nclr < ClrPlt.Length) {
                        m_Execute.SetLED(255, ClrPlt[nclr].R, ClrPlt[nclr].G, ClrPlt[nclr].B);
                    }
                }
            }
        }

        private void checkStepPiezo_Click(object sender, EventArgs e)
        {
            if (this.checkStepPiezo.Focused) {

                this.m_ActEct[actSel].Step[frameSel].bEnablePiezo = this.checkStepPiezo.Checked ? true : false;
                this.UpdatePresentStep(false);
            }
        }

        /// <summary>
        /// Inserts a step at the selected position, moves the selection to the step after it and
        /// refreshes every view that depends on the step count.
        /// </summary>
        private void button_StepAdd_Click(object sender, EventArgs e)
        {
            if (this.NewMotionStreamStep(frameSel)) {

                // The selection moves forward one step but is held at the last step. Example: with
                // nStepSize 5 and frameSel 4, frameSel becomes 5, which is above 4, so it is set
                // back to 4.
                if (++frameSel > m_ActEct[actSel].nStepSize - 1) {
                    frameSel = m_ActEct[actSel].nStepSize - 1;
                }

                this.UpdateMotionData_ListView(true);
                this.UpdatePresentStep(true);
                this.Select_CurrentStep(frameSel, true);

                // Only the grid that holds the current motion is recoloured, without a rebuild,
                // because a step count above zero changes its row colour.
                if (actSel < Constants.nIronLibActBase) {
                    UpdateFileMotionGridView_FMtn(false);
                }
                else {
                    UpdateFileMotionGridView_FMLtn(false);
                }

                // The updated selection is passed to SaveMotionStreamStpAs_RecoveryStep once all
                // views have been refreshed.
                this.SaveMotionStreamStpAs_RecoveryStep(frameSel);
            }
        }
    }
}
