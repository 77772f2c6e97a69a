using System;

/// <summary>
/// Converts between one leg's joint positions and foot coordinates. Positions are actuator units
/// where ±511 spans ±150°, which is 5π/6 rad.
/// </summary>
public class RobotIKData
{
    public const double fActuatorRange_Position = Constants.nActuatorPositionAim_Max;
    public const double fActuatorRangeDeg = 150.0;
    /// <summary>
    /// 5π/6 rad equals 150°, so both range constants describe the same span.
    /// </summary>
    public const double fActuatorRangeRad = Math.PI * 5.0/ 6.0;
    public const double fJoint_Length = 150;
    /// <summary>
    /// The float literal adds rounding, and the value is about 150·√2 = 212.13, the hip-to-ankle
    /// height when the knee is bent to a right angle.
    /// </summary>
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

    /// <summary>
    /// Actuator units to radians, so 511 gives 5π/6 ≈ 2.618.
    /// </summary>
    public double RadianPval( double fPos )
    {
        return fPos * fActuatorRangeRad / fActuatorRange_Position;
    }
    
    public double PvalFromDeg( double fDeg )
    {
        // Degrees to actuator units, so 70° gives 70·511/150 ≈ 238.5.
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
    /// Input Inv Pos, Output Anc XYZ
    /// </summary>
    public bool Calculate_FootXYZActuatorPosition(ref double fX, ref double fY, ref double fZ, ref double fAnkle_Pitch, ref double fAnkle_Roll,
        double fPos_RollPelvis, double fPos_The1, double fPos_The2, double fPos_The3, double fPos_RollAnkle)
    {
        double oldX = fX;
        double oldY = fY;
        double oldZ = fZ;
        double oldPitch = fAnkle_Pitch;
        double oldRoll = fAnkle_Roll;

        // Pitch and roll stay in actuator units as plain sums of the joint positions.
        fAnkle_Pitch = fPos_The1 + fPos_The2 + fPos_The3;
        fAnkle_Roll = fPos_RollPelvis + fPos_RollAnkle;

        double xx;
        double u;

        // The 70° and 140° offsets mean that zero positions give a thigh at 70° and a knee at
        // 140°, which yields the 212.13 base height.
        double t1 = RadianDegree(70.0f) - RadianPval(fPos_The1);
        double theta2 = RadianPval(fPos_The2) + RadianDegree(140.0f);
        double t2 = RadianDegree(70.0f);
        double t3 = RadianPval(fPos_The3);
        double reltheta = RadianPval(fAnkle_Pitch);
        // The hip-to-ankle chord of two equal links is 2L·sin(knee/2). At 140° this is 300·sin70°
        // ≈ 281.9.
        xx = Math.Sin(0.5f * theta2) * 2.0f * fJoint_Length;
        u = 0.5f * theta2 - t1;
        fX = xx * Math.Sin(u);
        fY = xx * Math.Cos(u) * Math.Sin(RadianPval(fPos_RollPelvis));
        // Z is measured from the fLegVerBase reference, so a longer leg gives a smaller Z.
        fZ = fLegVerBase - xx * Math.Cos(u) * Math.Cos(RadianPval(fPos_RollPelvis));
        return true;
    }

    /// <summary>
    /// Input Anc XYZ, Output Inv pos
    /// </summary>
    public bool Calculate_ActuatorPositionFrom_FootXYZ(ref double fPos_RollPelvis, ref double fPos_The1, ref double fPos_The2, ref double fPos_The3, ref double fPos_RollAnkle,
        double fX, double fY, double fZ, double fAnkle_Pitch, double fAnkle_Roll)
    {
        double p;//p =pitch; rpitch = 0
        double r;//r =roll;
        double d;

        // Rejects targets outside the reach band, that is Z not below 212.13 or not above 212.13 −
        // 300 = −87.87.
        if (fZ >= RobotIKData.fLegVerBase || fZ <= RobotIKData.fLegVerBase - RobotIKData.fJoint_Length * 2.0f)
        {
            return false;
        }

        //한다리 탄젠트	
        p = Math.Atan(fY / (RobotIKData.fLegVerBase - fZ));
        if (p <= -(Math.PI / 2.0f) || p >= Math.PI / 2.0f)
        {
            return false;
        }

        d = Math.Sqrt(fX * fX + (RobotIKData.fLegVerBase - fZ) * (RobotIKData.fLegVerBase - fZ) + fY * fY);
        // Strict bounds keep Asin(d/2L) in range and exclude a straight leg.
        if (d <= 0 || d >= RobotIKData.fJoint_Length * 2.0f)
        {
            return false;
        }
        r = Math.Asin(fX / d);
        double Temp1;
        double Temp2;
        double Temp3;
        double Temp4;

        // This is the half knee angle, because each link spans d/2 with hypotenuse L.
        Temp1 = Math.Asin(d * 0.5f / RobotIKData.fJoint_Length);
        Temp2 = Temp1 - r;
        Temp3 = 2.0f * Temp1;
        Temp4 = Temp1 + r;
        fPos_RollPelvis = PvalFromRad(p);
        fPos_The1 = PvalFromDeg(70.0f) - PvalFromRad(Temp2);
        fPos_The2 = PvalFromRad(Temp3) - PvalFromDeg(140.0f);
        // The commanded ankle pitch is added onto the ankle joint after the leg geometry is
        // solved.
        fPos_The3 = PvalFromDeg(70.0f) - PvalFromRad(Temp4) + fAnkle_Pitch;
        // Ankle roll is whatever remains after the pelvis roll, which is the inverse of the sum
        // used in the forward function.
        fPos_RollAnkle = fAnkle_Roll - fPos_RollPelvis;

        return true;
    }
}
