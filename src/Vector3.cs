using System;

/// <summary>
/// A point or direction in 3D space, used by Matrix.Multiply.
/// </summary>
public class Vector3
{
	public Vector3(double x, double y, double z)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public double x;
	public double y;
	public double z;
}
