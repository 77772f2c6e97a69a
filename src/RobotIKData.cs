/*
 * Converts between actuator position values and angles, and solves one leg's kinematics in both
 * directions. The leg is modelled as two links of fJoint_Length from hip to ankle, with the knee
 * between them. Positions scale linearly: 511 units span 150 degrees, which is 5π/6 radians. The
 * forward and inverse methods undo each other within the accepted range, with pitches and rolls
 * passed in position units.
 */
using System;

public class RobotIKData
{
    public const double fActuatorRange_Position = Constants.nActuatorPositionAim_Max;
    public const double fActuatorRangeDeg = 150.0;
    public const double fActuatorRangeRad = Math.PI * 5.0/ 6.0;
    public const double fJoint_Length = 150;
    public const double fLegVerBase = 212.132034302f;

    public double fX;
    public double fY;
    public double fZ;
    public double fAnkle_Pitch;
    public double fAnkle_Roll;
    public double fPos_RollPelvis;
    public double fPos_The1;
    public double fPos_The2;
    public double fPos_The3;
    public double fPos_RollAnkle;

    public RobotIKData()
    {
        
    }

    public double RadianPval( double fPos )
    {
        // Example: 511 gives 5π/6, about 2.618 rad. PvalFromDeg(70) gives about 238.5.
        return fPos * fActuatorRangeRad / fActuatorRange_Position;
    }
    
    public double PvalFromDeg( double fDeg )
    {
        return fDeg * fActuatorRange_Position / fActuatorRangeDeg;
    }

    public double PvalFromRad(double fRad)
    {
        return fRad * fActuatorRange_Position / fActuatorRangeRad;
    }

    public double RadianDegree( double fDeg )
    {
        return fDeg * (Math.PI / 180.0);
    }

    public double DegreeRadian(double fRad)
    {
        return fRad * (180.0 / Math.PI);
    }

    /// <summary>
    /// Input joint positions, output ankle XYZ, pitch and roll
    /// </summary>
    public bool Calculate_FootXYZActuatorPosition(ref double fX, ref double fY, ref double fZ, ref double fAnkle_Pitch, ref double fAnkle_Roll,
        double fPos_RollPelvis, double fPos_The1, double fPos_The2, double fPos_The3, double fPos_RollAnkle)
    {
        // These pitch and roll outputs are sums of position values, not angles.
        fAnkle_Pitch = fPos_The1 + fPos_The2 + fPos_The3;
        fAnkle_Roll = fPos_RollPelvis + fPos_RollAnkle;

        double chord;
        double chordAngle;

        double theta1 = RadianDegree(70.0) - RadianPval(fPos_The1);
        double theta2 = RadianPval(fPos_The2) + RadianDegree(140.0);
        // The hip-knee-ankle triangle has two equal sides, so the hip-to-ankle distance is
        // 2L·sin(theta2 / 2). With all positions at 0, theta2 is 140°, the chord is about 281.9
        // and chordAngle is 0. That gives fX = 0, fY = 0 and fZ ≈ -69.8.
        chord = Math.Sin(0.5 * theta2) * 2.0 * fJoint_Length;
        chordAngle = 0.5 * theta2 - theta1;
        fX = chord * Math.Sin(chordAngle);
        fY = chord * Math.Cos(chordAngle) * Math.Sin(RadianPval(fPos_RollPelvis));
        fZ = fLegVerBase - chord * Math.Cos(chordAngle) * Math.Cos(RadianPval(fPos_RollPelvis));
        return true;
    }

    /// <summary>
    /// Input ankle XYZ, pitch and roll, output joint positions
    /// </summary>
    public bool Calculate_ActuatorPositionFrom_FootXYZ(ref double fPos_RollPelvis, ref double fPos_The1, ref double fPos_The2, ref double fPos_The3, ref double fPos_RollAnkle,
        double fX, double fY, double fZ, double fAnkle_Pitch, double fAnkle_Roll)
    {
        double roll;//sideways lean of the leg, the pelvis roll
        double pitch;//forward lean of the hip-to-ankle line
        double d;

        // fZ must lie strictly between fLegVerBase - 300 and fLegVerBase. On any false return the
        // ref outputs are left untouched, as they are only assigned at the end.
        if (fZ >= RobotIKData.fLegVerBase || fZ <= RobotIKData.fLegVerBase - RobotIKData.fJoint_Length * 2.0)
        {
            return false;
        }

        //한다리 탄젠트	
        roll = Math.Atan(fY / (RobotIKData.fLegVerBase - fZ));
        if (roll <= -(Math.PI / 2.0) || roll >= Math.PI / 2.0)
        {
            return false;
        }

        // d is the straight hip-to-ankle distance, including the sideways part. It must be shorter
        // than the fully stretched leg length of 300.
        d = Math.Sqrt(fX * fX + (RobotIKData.fLegVerBase - fZ) * (RobotIKData.fLegVerBase - fZ) + fY * fY);
        if (d <= 0 || d >= RobotIKData.fJoint_Length * 2.0)
        {
            return false;
        }
        pitch = Math.Asin(fX / d);
        double halfKnee;
        double hipPitch;
        double knee;
        double anklePitch;

        // halfKnee is half the knee's interior angle, from d = 2L·sin(halfKnee). Reversing the
        // forward example, d ≈ 281.9 gives 70°, so the hip, knee and ankle positions come out as
        // 0, 0 and fAnkle_Pitch.
        halfKnee = Math.Asin(d * 0.5 / RobotIKData.fJoint_Length);
        hipPitch = halfKnee - pitch;
        knee = 2.0 * halfKnee;
        anklePitch = halfKnee + pitch;
        fPos_RollPelvis = PvalFromRad(roll);
        fPos_The1 = PvalFromDeg(70.0) - PvalFromRad(hipPitch);
        fPos_The2 = PvalFromRad(knee) - PvalFromDeg(140.0);
        // The three pitch positions sum to fAnkle_Pitch, and the two rolls sum to fAnkle_Roll,
        // matching what the forward method reports.
        fPos_The3 = PvalFromDeg(70.0) - PvalFromRad(anklePitch) + fAnkle_Pitch;
        fPos_RollAnkle = fAnkle_Roll - fPos_RollPelvis;

        return true;
    }
}
