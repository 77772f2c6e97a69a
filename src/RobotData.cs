/*
 * Robot-wide settings kept with a motion file: ID, battery voltages, speed rate, balance gains,
 * auto-recovery trigger and motions, per-actuator settings and function-enable flags. The
 * per-actuator settings are direction, activation, zero position and basic-pose position. The
 * constructor writes a value for every actuator in each of the four mtMax-long arrays and sets
 * fixed defaults for the other fields.
 */
using System;

[Serializable]
public class RobotData
{
    public byte nRobotID;
    public byte nBatteryFullVoltage;
    public byte nBatteryLowWarningVoltage;

    public byte nMotionSpeedRate;

    public byte nBalance_PID_Kp;
    public byte nBalance_PID_Ki;
    public byte nBalance_PID_Kd;
    public byte nAutoRecovery_TriggerAngle;
    public byte nAutoRecovery_FrontDownMotion;
    public byte nAutoRecovery_RearDownMotion;

    public bool[] bActuator_Direction = new bool[Constants.mtMax];
    public bool[] bActuator_Activation = new bool[Constants.mtMax];

    public int[] nActuator_ZeroPosition = new int[Constants.mtMax];
    public int[] nActuator_BasicPosePosition = new int[Constants.mtMax];

    public RobotData()
    {
        for (int i = 0; i < Constants.mtMax; i++)
        {
            bActuator_Direction[i] = true;
            bActuator_Activation[i] = true;
            // (1023 + 1) / 2 gives 512, the middle of the real position range 0 to 1023.
            nActuator_ZeroPosition[i] = (Constants.nActuatorPositionReal_Max + 1) / 2;
            nActuator_BasicPosePosition[i] = 0;
        }

        nRobotID = 0x01;
        nBatteryFullVoltage = 126;
        nBatteryLowWarningVoltage = 105;
        nMotionSpeedRate = 100;
        nBalance_PID_Kp = 50;
        nBalance_PID_Ki = 0;
        nBalance_PID_Kd = 20;
        nAutoRecovery_TriggerAngle = 75;
        nAutoRecovery_FrontDownMotion = 0x00;
        nAutoRecovery_RearDownMotion = 0x00;
    
        this.FunctionEnable = FunctionEnableByte.None;
    }

    /// <summary>
    /// Set by its initializer rather than the constructor. RTS_Tx_FunctionEnable likewise gets no
    /// assignment and starts as None.
    /// </summary>
    public byte nRTS_Tx_MotionSpeedRate = 100;

    public const int nMotionStpMax = Constants.nStepSize_Max;

    /// <summary>
    /// The pad and joystick inputs of the robot control form, with the values of
    /// Constants.CtrlNormalButton and Constants.CtrlJoystickButton.
    /// </summary>
    public enum UserInputPushedList : int
    {
        INPUT_LU = Constants.CtrlNormalButton.LU,
        INPUT_LR = Constants.CtrlNormalButton.LR,
        INPUT_LD = Constants.CtrlNormalButton.LD,
        INPUT_LL = Constants.CtrlNormalButton.LL,
        INPUT_RU = Constants.CtrlNormalButton.RU,
        INPUT_RR = Constants.CtrlNormalButton.RR,
        INPUT_RD = Constants.CtrlNormalButton.RD,
        INPUT_RL = Constants.CtrlNormalButton.RL,
        INPUT_F1 = Constants.CtrlNormalButton.F1,
        INPUT_F2 = Constants.CtrlNormalButton.F2,
        NONE = Constants.CtrlNormalButton.None,

        /// <summary>
        /// Each direction takes the next integer, so LEFT_JOYSTICK_U is 51 like L_0D and
        /// LEFT_JOYSTICK_UL is 58 like L_315D. The push values 59 and 69 have no member here.
        /// </summary>
        LEFT_JOYSTICK_NONE = Constants.CtrlJoystickButton.L_None,
        LEFT_JOYSTICK_U,
        LEFT_JOYSTICK_UR,
        LEFT_JOYSTICK_R,
        LEFT_JOYSTICK_DR,
        LEFT_JOYSTICK_D,
        LEFT_JOYSTICK_DL,
        LEFT_JOYSTICK_L,
        LEFT_JOYSTICK_UL,

        RIGHT_JOYSTICK_NONE = Constants.CtrlJoystickButton.R_None,
        RIGHT_JOYSTICK_U,
        RIGHT_JOYSTICK_UR,
        RIGHT_JOYSTICK_R,
        RIGHT_JOYSTICK_DR,
        RIGHT_JOYSTICK_D,
        RIGHT_JOYSTICK_DL,
        RIGHT_JOYSTICK_L,
        RIGHT_JOYSTICK_UL,
    }

    /// <summary>
    /// Single-bit flags in bits 0 to 8, combined with | and tested with &amp;. Only the values
    /// matter, not their order in the source. All sets every non-sign bit.
    /// </summary>
    [Flags]
    public enum FunctionEnableByte : int
    {
        None                    = 0x00000000,
        BalanceControl          = 0x00000001,
        AutoRecovery            = 0x00000002,
        BodyIMUPitchRoll        = 0x00000004,
        BodyIMUYaw              = 0x00000008,
        QuickCompliance         = 0x00000010,
        SoftWalkCompliance      = 0x00000020,
        SensorIRRemote          = 0x00000040,
        SensorIRCoeff           = 0x00000100,
        TotalTorque             = 0x00000080,
        All = 0x7FFFFFFF
    }

    public FunctionEnableByte FunctionEnable;
    public FunctionEnableByte RTS_Tx_FunctionEnable;
}
