/*
 * Allocates nMotionCount motions, each sized from the matching entry of nNewMotionStepSize. Slots
 * beyond that array's length keep size 0 and so get a MotionData with no steps. Names start null.
 */
using System;

[Serializable]
public class MotionDataArray
{
    public String[] MotionName;
    public MotionData[] Motion;
    public int[] MotionStepSize;
    public int nMotionDataCount;

    public MotionDataArray(int nMotionCount, int[] nNewMotionStepSize)
    {
        MotionName = new string[nMotionCount];
        Motion = new MotionData[nMotionCount];
        MotionStepSize = new int[nMotionCount];
        nMotionDataCount = nMotionCount;
        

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
}
