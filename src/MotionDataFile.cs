/*
 * Serializable container for a motion file: the robot settings plus up to 100 motions with their
 * names and allocated step sizes. The constructors allocate either all 100 slots or only a range,
 * leaving the other slots null. TypeBinder limits what reading a file may create, and the
 * MotionNameCopyTo overloads copy the names out.
 */
using System;

[Serializable]
public class MotionDataFile
{
    public RobotData Robot = new RobotData();
    public String[] MotionName = new String[Constants.nIronMotionFileMax];
    public int[] MotionStepSize = new int[Constants.nIronMotionFileMax];
    public MotionData[] Motion = new MotionData[Constants.nIronMotionFileMax];

    /// <summary>
    /// Only slots offset to offset + size - 1 get a MotionData; for example, offset 20 and size 10
    /// fill slots 20 to 29. If offset + size is above 100, indexing the arrays throws. Sizes
    /// missing from nNewMotionStepSize stay 0.
    /// </summary>
    public MotionDataFile(int[] nNewMotionStepSize, int offset, int size)
    {
        for (int n = offset; n < offset + size; n++)
        {
            if (nNewMotionStepSize.Length > n)
            {
                this.MotionStepSize[n] = nNewMotionStepSize[n];               
            }
        }

        for (int n = offset; n < offset + size; n++)
        {
            this.Motion[n] = new MotionData(this.MotionStepSize[n]);
        }
    }

    public MotionDataFile(int[] nNewMotionStepSize)
    {
        for (int n = 0; n < Motion.Length; n++)
        {
            if (nNewMotionStepSize.Length > n)
            {
                this.MotionStepSize[n] = nNewMotionStepSize[n];               
            }
        }

        for (int n = 0; n < Motion.Length; n++)
        {
            this.Motion[n] = new MotionData(this.MotionStepSize[n]);
        }
    }

    /// <summary>
    /// Lets a motion file name only the motion file's own types, so that reading a file makes no
    /// object of any other type: Deserialize throws at the first other type.
    /// </summary>
    public sealed class TypeBinder : System.Runtime.Serialization.SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // Matches each type's full name and its array form. Nested types use '+', so the step
            // array arrives as MotionData+MotionStep[]. The assembly name is not checked.
            foreach (Type type in new Type[] { typeof(MotionDataFile), typeof(RobotData), typeof(RobotData.FunctionEnableByte), typeof(MotionData), typeof(MotionData.MotionStep) })
            {
                if (typeName == type.FullName)
                    return type;
                if (typeName == type.FullName + "[]")
                    return type.MakeArrayType();
            }
            throw new System.Runtime.Serialization.SerializationException("Not a motion file type: " + typeName);
        }
    }

    public MotionDataFile()
    {
        for (int n = 0; n < Motion.Length; n++)
        {
            this.MotionStepSize[n] = Constants.nStepSize_Max;
        }

        for (int n = 0; n < Motion.Length; n++)
        {
            this.Motion[n] = new MotionData();
        }
    }

    /// <summary>
    /// Copies at most 100 names, bounded by both arrays. A null entry in MotionName makes
    /// String.Copy throw.
    /// </summary>
    public void MotionNameCopyTo(String[] Name)
    {
        for (int n = 0; n < Constants.nIronActMax; n++)
        {
            if (n < Name.Length && n < MotionName.Length)
            {
                Name[n] = String.Copy(MotionName[n]);
            }
        }
    }

    /// <summary>
    /// Only Name's length is checked, so max must not exceed MotionName's 100 entries.
    /// </summary>
    public void MotionNameCopyTo(String[] Name, int max)
    {
        for (int n = 0; n < max; n++)
        {
            if (n < Name.Length)
            {
                Name[n] = String.Copy(MotionName[n]);
            }
        }
    }
}
