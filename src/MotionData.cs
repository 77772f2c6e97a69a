/*
 * Holds one robot motion: an array of steps plus motion-wide repeat, stiffness and next-motion
 * settings. Each step has move and stop times, media settings, and a position, torque flag and
 * move flag for each of the Constants.mtMax axes. The copy helpers copy field by field into
 * existing objects, array elements included, so source and destination never share arrays; both
 * sides must already be allocated by the constructors. StepSwap and StepConvert build on StepCopy,
 * and StepConvert mirrors axis positions through the nSymmetryID table.
 */
using System;

[Serializable]
public class MotionData
{
    /// <summary>
    /// These three fields are skipped by serialization. After a formatter reads a MotionData back
    /// they are null or false, since constructors do not run during deserialization.
    /// </summary>
    [NonSerialized] public MotionStep StpRecovery = new MotionStep();
    [NonSerialized] public MotionStep StpCopyAndPaste = new MotionStep();
    [NonSerialized] public bool bStepPasteEnable;
    
    [Serializable]
    public class MotionStep
    {
        public double fMoveTime;
        public double fStopTime;
        public int nImage;
        public int nSound;
        public int nLED;
        public int nPiezo;
        public bool bEnableImage;
        public bool bEnableSound;
        public bool bEnableLED;
        public bool bEnablePiezo;
        public int nRefAngle_Pitch;
        public int nRefAngle_Roll;
        public int[] nAxPosition = new int[Constants.mtMax];
        public bool[] bAxTorque = new bool[Constants.mtMax];
        public bool[] bAxMove = new bool[Constants.mtMax];

        /// <summary>
        /// Defaults: a move time of 80.0, a stop time of 0.0, every media option off, all positions
        /// 0, and every axis with torque and movement enabled.
        /// </summary>
        public MotionStep()
        {
            fMoveTime = Constants.fDefault_MtnTm;
            fStopTime = Constants.fDefault_StTm;
            nImage = 0;
            nSound = 0;
            nLED = 0;
            nPiezo = 0;
            bEnableImage= false;
            bEnableSound = false;
            bEnableLED = false;
            bEnablePiezo = false;
            nRefAngle_Pitch = 0;
            nRefAngle_Roll = 0;

            for (int i = 0; i < nAxPosition.Length; i++)
            {
                nAxPosition[i] = 0;
            }

            for (int i = 0; i < bAxTorque.Length; i++)
            {
                bAxTorque[i] = true;
            }

            for (int i = 0; i < bAxMove.Length; i++)
            {
                bAxMove[i] = true;
            }
        }

        /// <summary>
        /// The source's three axis arrays must hold at least mtMax entries, since each loop indexes
        /// them up to this object's own length of mtMax.
        /// </summary>
        public MotionStep(MotionStep motionStep)
        {
            fMoveTime = motionStep.fMoveTime;
            fStopTime = motionStep.fStopTime;
            nImage = motionStep.nImage;
            nSound = motionStep.nSound;
            nLED = motionStep.nLED;
            nPiezo = motionStep.nPiezo;
            bEnableImage = motionStep.bEnableImage;
            bEnableSound = motionStep.bEnableSound;            
            bEnableLED = motionStep.bEnableLED;
            bEnablePiezo = motionStep.bEnablePiezo;
            nRefAngle_Pitch = motionStep.nRefAngle_Pitch;
            nRefAngle_Roll = motionStep.nRefAngle_Roll;

            for (int i = 0; i < nAxPosition.Length; i++)
            {
                nAxPosition[i] = motionStep.nAxPosition[i];
            }

            for (int i = 0; i < bAxTorque.Length; i++)
            {
                bAxTorque[i] = motionStep.bAxTorque[i];
            }

            for (int i = 0; i < bAxMove.Length; i++)
            {
                bAxMove[i] = motionStep.bAxMove[i];
            }
        }

        /// <summary>
        /// Does the same as MotionData.StepCopy, with this step as the source. StpDestination must
        /// already have its arrays allocated.
        /// </summary>
        public void StepCopyTo(MotionStep StpDestination)
        {
            StpDestination.fMoveTime = this.fMoveTime;
            StpDestination.fStopTime = this.fStopTime;
            StpDestination.nImage = this.nImage;
            StpDestination.nSound = this.nSound;
            StpDestination.nLED = this.nLED;
            StpDestination.nPiezo = this.nPiezo;
            StpDestination.bEnableImage = this.bEnableImage;
            StpDestination.bEnableSound = this.bEnableSound;            
            StpDestination.bEnableLED = this.bEnableLED;
            StpDestination.bEnablePiezo = this.bEnablePiezo;
            StpDestination.nRefAngle_Pitch = this.nRefAngle_Pitch;
            StpDestination.nRefAngle_Roll = this.nRefAngle_Roll;
            
            for (int i = 0; i < Constants.mtMax; i++)
            {
                StpDestination.nAxPosition[i] = this.nAxPosition[i];
            }

            for (int i = 0; i < Constants.mtMax; i++)
            {
                StpDestination.bAxTorque[i] = this.bAxTorque[i];
            }

            for (int i = 0; i < Constants.mtMax; i++)
            {
                StpDestination.bAxMove[i] = this.bAxMove[i];
            }
        }
    }

    public MotionStep[] Step;
    public int nStepSize;
    public int nRepeat_StartStep;
    public int nRepeat_EndStep;
    public int nRepeat_AccelRate;
    public int nRepeat_AccelCount;
    public int nStiffness;
    public int nTorquePreset;
    public int nNextMotion;
    public bool bBalanceControl;
    public bool bAutoRecovery;
    public bool bFirstStepAutoCalculate;
    public bool bRepeatEnable;
    public bool bRepeat_LowerPoseConversion;
    public bool bRepeat_UpperPoseConversion;
    public String MotionName;

    public MotionData() : this(Constants.nStepSize_Max)
    {

    }

    /// <summary>
    /// The array holds nStepSizeAllocate allocated steps, but nStepSize starts at 0, so no step
    /// counts as used until a caller raises it. A size of 0 gives an empty array. nNextMotion
    /// starts at Constants.Motion.Stop (255).
    /// </summary>
    public MotionData(int nStepSizeAllocate)
    {
        Step = new MotionStep[nStepSizeAllocate];
        nStepSize = 0;
        nRepeat_StartStep = 1;
        nRepeat_EndStep = 1;
        nRepeat_AccelRate = 100;
        nRepeat_AccelCount = 0;
        nStiffness = 1;
        nTorquePreset = 5;
        nNextMotion = (int)Constants.Motion.Stop;
        bBalanceControl = false;
        bAutoRecovery = false;
        bFirstStepAutoCalculate = false;
        bRepeatEnable = false;
        bRepeat_LowerPoseConversion = false;
        bRepeat_UpperPoseConversion = false;        

        for (int i = 0; i < Step.Length; i++)
        {
            Step[i] = new MotionStep();
        }
    }

    /// <summary>
    /// Copies every setting except MotionName, then copies the first nStepSize steps into the
    /// destination's existing step objects. MtnDes.Step must be at least as long as the number of
    /// steps copied, or indexing it throws. The i &lt; Step.Length check caps the loop at this
    /// object's array length.
    /// </summary>
    public void MotionCopyTo(MotionData MtnDes)
    {
        MtnDes.nStepSize = this.nStepSize;
        MtnDes.nRepeat_StartStep = this.nRepeat_StartStep;
        MtnDes.nRepeat_EndStep = this.nRepeat_EndStep;
        MtnDes.nRepeat_AccelRate = this.nRepeat_AccelRate;
        MtnDes.nRepeat_AccelCount = this.nRepeat_AccelCount;
        MtnDes.nStiffness = this.nStiffness;
        MtnDes.nTorquePreset = this.nTorquePreset;
        MtnDes.nNextMotion = this.nNextMotion;
        MtnDes.bBalanceControl = this.bBalanceControl;
        MtnDes.bAutoRecovery = this.bAutoRecovery;
        MtnDes.bFirstStepAutoCalculate = this.bFirstStepAutoCalculate;
        MtnDes.bRepeatEnable = this.bRepeatEnable;
        MtnDes.bRepeat_LowerPoseConversion = this.bRepeat_LowerPoseConversion;
        MtnDes.bRepeat_UpperPoseConversion = this.bRepeat_UpperPoseConversion;

        for (int i = 0; i < nStepSize; i++)
        {
            if (i < Step.Length)
            {
                StepCopy(this.Step[i], MtnDes.Step[i]);
            }
        }
    }

    public void StepCopy(MotionStep MtnStepSource, MotionStep MtnStepDestination)
    {
        MtnStepDestination.fMoveTime = MtnStepSource.fMoveTime;
        MtnStepDestination.fStopTime = MtnStepSource.fStopTime;
        MtnStepDestination.nImage = MtnStepSource.nImage;
        MtnStepDestination.nSound = MtnStepSource.nSound;
        MtnStepDestination.nLED = MtnStepSource.nLED;
        MtnStepDestination.nPiezo = MtnStepSource.nPiezo;
        MtnStepDestination.bEnableImage = MtnStepSource.bEnableImage;
        MtnStepDestination.bEnableSound = MtnStepSource.bEnableSound;        
        MtnStepDestination.bEnableLED = MtnStepSource.bEnableLED;
        MtnStepDestination.bEnablePiezo = MtnStepSource.bEnablePiezo;        
        MtnStepDestination.nRefAngle_Pitch = MtnStepSource.nRefAngle_Pitch;
        MtnStepDestination.nRefAngle_Roll = MtnStepSource.nRefAngle_Roll;

        for (int i = 0; i < Constants.mtMax; i++)
        {
            MtnStepDestination.nAxPosition[i] = MtnStepSource.nAxPosition[i];
        }

        for (int i = 0; i < Constants.mtMax; i++)
        {
            MtnStepDestination.bAxTorque[i] = MtnStepSource.bAxTorque[i];
        }

        for (int i = 0; i < Constants.mtMax; i++)
        {
            MtnStepDestination.bAxMove[i] = MtnStepSource.bAxMove[i];
        }
    }

    /// <summary>
    /// Swaps contents, not references, so both objects keep their identity. The temporary holds the
    /// destination's old values, which would otherwise be overwritten before they reach the source.
    /// Passing the same step twice leaves it unchanged.
    /// </summary>
    public void StepSwap(MotionStep MtnStepSource, MotionStep MtnStepDestination)
    {
        MotionData.MotionStep stpTemp = new MotionStep();
        this.StepCopy(MtnStepDestination, stpTemp);
        this.StepCopy(MtnStepSource, MtnStepDestination);
        this.StepCopy(stpTemp, MtnStepSource);
    }

    /// <summary>
    /// A permutation of the 24 axis indices: it swaps 0–5 with 6–11 and 12–16 with 17–21, and keeps
    /// 22 and 23 in place. It is its own inverse, so applying StepConvert twice restores the
    /// original positions.
    /// </summary>
    public static readonly int[] nSymmetryID = new int[]
    {
        6, 7, 8, 9, 10, 11, //R
        0, 1, 2, 3, 4, 5, //L
        17, 18, 19, 20, 21, 12, 13, 14, 15, 16, //None
        22, 23, //Double ID None
    };

    /// <summary>
    /// Rewrites only nAxPosition, in place: axis ax takes the old value of axis nSymmetryID[ax], so
    /// axis 0 receives axis 6's position and axis 6 receives axis 0's. Values are moved, not
    /// negated. Torque and move flags stay as they were.
    /// </summary>
    public void StepConvert(MotionStep MtnStepSource)
    {
        MotionStep MtnStepTemp = new MotionStep();

        // The snapshot is needed because reading MtnStepSource while writing to it would pick up
        // values already moved. For example, axis 6 would get axis 0's new value instead of its
        // old one.
        StepCopy(MtnStepSource, MtnStepTemp);
        for(int ax = 0; ax < Constants.mtMax; ax++)
        {
            MtnStepSource.nAxPosition[ax] = MtnStepTemp.nAxPosition[nSymmetryID[ax]];
        }
    }
}
