/*
 * Gathers the numeric limits, defaults and code tables shared by the robot data, motion and
 * kinematics classes as compile-time constants and enums. Nothing here holds state. Other files
 * use these values as array sizes, loop bounds and defaults, so changing one, such as mtMax or
 * nIronActMax, changes array lengths and enum values across the program.
 */
using System;

public class Constants
{
    /// <summary>
    /// The broadcast ID 254 sits just above the highest robot ID, so the robot IDs 0 to 253 never
    /// collide with it.
    /// </summary>
    public const byte nBroadcastID = 254;
    public const byte nRobotID_Min = 0x00;
    public const byte nRobotID_Max = 253;
    public const byte nMotion_Min = 0x00;
    public const byte nMotion_Max = 199;
    public const byte frameMin = 0x00;
    /// <summary>
    /// 0x17 is 23, one less than mtMax.
    /// </summary>
    public const byte frameMax = 0x17;

    public const int nIronActMax = 200;
    public const int nIronMotionFileMax = 100;
    public const int nIronUserActBase = 0;
    public const int nIronUserActMax = 100;
    /// <summary>
    /// Library actions start where user actions end: 0 + 100 gives 100.
    /// </summary>
    public const int nIronLibActBase = nIronUserActBase + nIronUserActMax;
    public const int nIronLibActPerfectMax = 22;
    public const int nIronLibActMax = 100;
    public const int nStepSize_Max = 24;
    public const int mtMax = 24;

    /// <summary>
    /// Aim positions are signed and centred on zero, while real positions run from 0 to 1023.
    /// RobotData takes the midpoint of the real range as its default zero position.
    /// </summary>
    public const int nActuatorPositionAim_Max = 511;
    public const int nActuatorPositionAim_Min = -511;
    public const int nActuatorPositionReal_Max = 1023;
    public const int nActuatorPositionReal_Min = 0;
    public const double fDefault_MtnTm = 80.0;
    public const double fDefault_StTm = 0.0;

    public const int nLeft = 0;
    public const int nRight = 1;
    public const int nCtrlIronActMax = 70;
    public const int nRetryFeedbackRx_NoResponse = 300;
    public const double fGain_MouseMoveToIKChange = 0.185f;
    public const int nLatencySerialPortOpenClose = 25;

    /// <summary>
    /// Single-bit flags, combined with | and tested with &amp;. The eight On... flags follow the
    /// order of Feedback values 1 to 8: Feedback n lines up with bit 1 &lt;&lt; (n - 1), so
    /// RobotCurrentPose (6) matches 0x0020.
    /// </summary>
    [Flags]
    public enum Flag : int
    {
        None = 0,

        OnRobotCommandAck = 0x0001,
        OnRobotCurrentStatus = 0x0002,
        OnRobotZeroPosition = 0x0004,
        OnRobotBasicSetting = 0x0008,
        OnRobotBasicPose = 0x0010,
        OnRobotCurrentPose = 0x0020,
        OnIronActionCommandAck = 0x0040,
        OnRobotCurrentZero = 0x0080,

        EmergeRobotCurrentStatusDisplay = 0x0100,
        EmergeCurrentStepDisplay = 0x0200,
        EmergeMotionDataDisplay = 0x0400,
        OnGoing_MotionTest = 0x0800,

        ALR_BRD_DCCKT = 0x1000,
        ALR_BRD_IMPEDANCE = 0x2000,
        ALR_BRD_PRESSURE = 0x4000,

        EnRCSR = 0x8000,

        /// <summary>
        /// All sets every bit except the sign bit, which covers each flag above.
        /// </summary>
        All = 0x7FFFFFFF
    }

    public enum CtrlNormalButton
    {
        LU = 0,
        LR,
        LD,
        LL,
        RU,
        RR,
        RD,
        RL,
        F1,
        F2,
        None = 255,
    }

    /// <summary>
    /// Values continue from L_None = 50, so the left group runs from 50 to 59 and the right group
    /// from 60 to 69. This keeps them clear of CtrlNormalButton's 0 to 9 and 255.
    /// RobotData.UserInputPushedList takes its joystick values from here.
    /// </summary>
    public enum CtrlJoystickButton
    {
        L_None = 50,
        L_0D,
        L_45D,
        L_90D,
        L_135D,
        L_180D,
        L_225D,
        L_270D,
        L_315D,
        LInputPush,
        R_None,
        R_0D,
        R_45D,
        R_90D,
        R_135D,
        R_180D,
        R_225D,
        R_270D,
        R_315D,
        RInputPush,
    }

    public enum IndexFingerButton
    {
        None = 0,
        L1 = 10,
        L2 = 20,
        R1 = 30,
        R2 = 40,
    }

    public enum Motion : int
    {
        NormalMin = 0,  
        /// <summary>
        /// NormalMax is 199, so normal motion numbers fill exactly nIronActMax slots. The special
        /// codes from 200 up, and Stop (255), stay outside that range.
        /// </summary>
        NormalMax = nIronActMax - 1,
        TorqueOff = 200,
        UserTest = 201,
        RealTimeControl = 202,
        Walking = 205,
        Stop = 0xFF,
    }

    public enum Feedback : int
    {
        None = 0,
        RobotCommandAck,
        RobotCurrentStatus,
        RobotZeroPosition,
        RobotBasicSetting,
        RobotBasicPose,
        RobotCurrentPose,
        IronActionCommandAck,
        RobotCurrentZero,
        Feedback_9,
        Feedback_10,
    }

    public enum SendTag
    {
        None = 0,
        MotionPlay = 1,
        SingleStepMove = 4,
        RealTimeSet = 5,
        PoseCaptureSet = 6,
        FactoryReset = 100,
        ZeroPositionSave = 101,
        BasicSettingSave = 102,
        BasicPoseSave = 103,
        MotionPropertySave = 110,
        MotionStepSave = 111,
        RequestMotionProperty = 120,
        RequestMotionStep = 121,
        StoreIrRemoteCodeTable = 130,
        RequestIrRemoteCodeTable = 131,
        FactoryZeroPositionSave = 132,
        RequestFeedbackControllerInfo = 133,
        SendTag_255 = 255,
    }

    /// <summary>
    /// Command codes that have no SendTag of the same value; every other command's code is its
    /// SendTag value.
    /// </summary>
    public enum Command
    {
        FeedbackRequest = 2,
        MoveActuatorPositionAim = 3,
        MoveActuatorPositionReal = 7,
        SetLED = 8,
        PlayPiezo = 9,
    }

    public class Main
    {
        /// <summary>
        /// Each member reuses the SendTag value of the same name, 4, 5 and 6.
        /// </summary>
        public enum FEEDBACK_CONTROLLER_COMMAND
        {
            SingleStepMove = SendTag.SingleStepMove,
            ROBT_RealTimeSetting = SendTag.RealTimeSet,
            PoseCaptureSet = SendTag.PoseCaptureSet,
        }
    }
}

/// <summary>
/// The motion slots the robot holds: 0 up to Max - 1.
/// </summary>
public enum BondingMotion : int
{
    Max = Constants.nIronActMax,
}
