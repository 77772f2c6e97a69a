/*
 * Represents 4×4 homogeneous transforms as a double[4,4], with matrix-vector and matrix-matrix
 * products and rotations about the x, y and z axes. Vectors are treated as columns. Each rotation
 * helper left-multiplies its input, so the new rotation takes effect after the transform already
 * held in m_in.
 */
using System;

public class Matrix
{
	public Matrix()
	{
		for(int i = 0; i < 4; i++)
		{
			for(int j = 0; j < 4; j++)
			{
				if(i == j)
					matrix[i, j] = 1.0;
				else
					matrix[i, j] = 0.0;
			}
		}
	}

	public Matrix(double[,] m)
	{
		// Keeps the caller's array itself, so later writes to m change this matrix. m must be 4×4
		// for Multiply to index it.
		matrix = m;
	}

	public static Vector3 Multiply(Matrix mat, Vector3 v)
	{
		double[,] m = mat.matrix;
		// w is the fourth row applied to (x, y, z, 1). When the bottom row is 0, 0, 0, 1, w equals
		// 1 and the division changes nothing. When w is 0, the division yields infinities or NaN.
		double w = m[3, 0] * v.x + m[3, 1] * v.y + m[3, 2] * v.z + m[3, 3];
		return new Vector3((m[0, 0] * v.x + m[0, 1] * v.y + m[0, 2] * v.z + m[0, 3]) / w,
						   (m[1, 0] * v.x + m[1, 1] * v.y + m[1, 2] * v.z + m[1, 3]) / w,
						   (m[2, 0] * v.x + m[2, 1] * v.y + m[2, 2] * v.z + m[2, 3]) / w);
	}

	public static Matrix Multiply(Matrix mat1, Matrix mat2)
	{
		double[,] m1 = mat1.matrix;
		double[,] m2 = mat2.matrix;
		double[,] m = new double[4, 4];
		double[] s = new double[4];

		for(int row = 0; row < 4; row++)
		{
			for(int col = 0; col < 4; col++)
			{
				for(int i = 0; i < 4; i++)
				{
					s[i] = m1[row, i] * m2[i, col];
				}
				m[row, col] = s[0] + s[1] + s[2] + s[3];
			}
		}
		return new Matrix(m);
	}

	/// <summary>
	/// m_in 앞에 x축 회전을 곱한 행렬을 돌려줍니다.
	/// </summary>
	public static Matrix RotationX(Matrix m_in, double angle)
	{
		Matrix m = new Matrix();

		// The angle is in radians, as Math.Sin and Math.Cos take it.
		double s = System.Math.Sin(angle);
		double c = System.Math.Cos(angle);

		m.matrix[1, 1] = c;
		m.matrix[1, 2] = -s;
		m.matrix[2, 1] = s;
		m.matrix[2, 2] = c;

		return Matrix.Multiply(m, m_in);
	}

	/// <summary>
	/// m_in 앞에 y축 회전을 곱한 행렬을 돌려줍니다.
	/// </summary>
	public static Matrix RotationY(Matrix m_in, double angle)
	{
		Matrix m = new Matrix();

		double s = System.Math.Sin(angle);
		double c = System.Math.Cos(angle);

		m.matrix[0, 0] = c;
		m.matrix[0, 2] = s;
		m.matrix[2, 0] = -s;
		m.matrix[2, 2] = c;

		return Matrix.Multiply(m, m_in);
	}

	/// <summary>
	/// m_in 앞에 z축 회전을 곱한 행렬을 돌려줍니다.
	/// </summary>
	public static Matrix RotationZ(Matrix m_in, double angle)
	{
		Matrix m = new Matrix();

		double s = System.Math.Sin(angle);
		double c = System.Math.Cos(angle);

		// Example: an angle of π/2 gives c = 0 and s = 1, turning the point (1, 0, 0) into (0, 1,
		// 0).
		m.matrix[0, 0] = c;
		m.matrix[0, 1] = -s;
		m.matrix[1, 0] = s;
		m.matrix[1, 1] = c;

		return Matrix.Multiply(m, m_in);
	}

	public double[,] matrix = new double[4, 4];
}
