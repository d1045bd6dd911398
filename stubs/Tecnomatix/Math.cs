// Stand-in for Process Simulate's location math (Tecnomatix.Engineering TxVector/TxTransformation
// and TxEuOlpUtil's COlpUtilMath/COlpUtilMisc): real rigid-body math on 4x4 matrices.
// RPY_XYZ means rotations about the fixed X, then Y, then Z axes, in radians.
using System;

namespace Tecnomatix.Engineering
{
    public class TxVector
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public TxVector(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static TxVector operator -(TxVector a, TxVector b)
        {
            return new TxVector(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }
    }

    public class TxTransformation
    {
        public enum TxRotationType { RPY_XYZ, Generalized }

        // Row-major 4x4; the last row stays 0 0 0 1.
        private readonly double[,] m = new double[4, 4];

        public TxTransformation()
        {
            for (int i = 0; i < 4; i++)
                m[i, i] = 1;
        }

        /// <summary>Both rotation types take the rotation as RPY_XYZ angles.</summary>
        public TxTransformation(TxVector translation, TxVector rotation, TxRotationType type) : this()
        {
            double ca = Math.Cos(rotation.X), sa = Math.Sin(rotation.X);
            double cb = Math.Cos(rotation.Y), sb = Math.Sin(rotation.Y);
            double cc = Math.Cos(rotation.Z), sc = Math.Sin(rotation.Z);
            // Rz(c) * Ry(b) * Rx(a)
            m[0, 0] = cc * cb; m[0, 1] = cc * sb * sa - sc * ca; m[0, 2] = cc * sb * ca + sc * sa;
            m[1, 0] = sc * cb; m[1, 1] = sc * sb * sa + cc * ca; m[1, 2] = sc * sb * ca - cc * sa;
            m[2, 0] = -sb; m[2, 1] = cb * sa; m[2, 2] = cb * ca;
            Translation = translation;
        }

        public TxVector Translation
        {
            get { return new TxVector(m[0, 3], m[1, 3], m[2, 3]); }
            set { m[0, 3] = value.X; m[1, 3] = value.Y; m[2, 3] = value.Z; }
        }

        public TxVector RotationRPY_XYZ
        {
            get
            {
                double b = Math.Atan2(-m[2, 0], Math.Sqrt(m[0, 0] * m[0, 0] + m[1, 0] * m[1, 0]));
                if (Math.Abs(Math.Cos(b)) < 1e-12)
                    return new TxVector(Math.Atan2(-m[1, 2], m[1, 1]), b, 0);
                return new TxVector(Math.Atan2(m[2, 1], m[2, 2]), b, Math.Atan2(m[1, 0], m[0, 0]));
            }
        }

        internal double this[int row, int col] => m[row, col];

        public TxTransformation Inverse
        {
            get
            {
                TxTransformation inv = new TxTransformation();
                for (int i = 0; i < 3; i++)
                    for (int j = 0; j < 3; j++)
                        inv.m[i, j] = m[j, i];
                for (int i = 0; i < 3; i++)
                    inv.m[i, 3] = -(inv.m[i, 0] * m[0, 3] + inv.m[i, 1] * m[1, 3] + inv.m[i, 2] * m[2, 3]);
                return inv;
            }
        }

        public static TxTransformation operator *(TxTransformation a, TxTransformation b)
        {
            TxTransformation r = new TxTransformation();
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 4; j++)
                    r.m[i, j] = a.m[i, 0] * b.m[0, j] + a.m[i, 1] * b.m[1, j] + a.m[i, 2] * b.m[2, j] + a.m[i, 3] * b.m[3, j];
            return r;
        }
    }
}

namespace TxEuOlpUtil
{
    using Tecnomatix.Engineering;

    public static class COlpUtilMath
    {
        /// <summary>The location of <paramref name="target"/> seen from <paramref name="reference"/>.</summary>
        public static TxTransformation GetRelativeTransformation(TxTransformation reference, TxTransformation target)
        {
            return reference.Inverse * target;
        }

        public static double RadToDeg(double radians)
        {
            return radians * 180 / Math.PI;
        }

        /// <summary>Unit quaternion q1 (scalar), q2, q3, q4 of the rotation, and its axis.</summary>
        public static void TransformationToQuaternion(TxTransformation t, ref TxVector axis, ref double q1, ref double q2, ref double q3, ref double q4)
        {
            double trace = t[0, 0] + t[1, 1] + t[2, 2];
            if (trace > 0)
            {
                double s = Math.Sqrt(trace + 1) * 2;
                q1 = s / 4;
                q2 = (t[2, 1] - t[1, 2]) / s;
                q3 = (t[0, 2] - t[2, 0]) / s;
                q4 = (t[1, 0] - t[0, 1]) / s;
            }
            else if (t[0, 0] > t[1, 1] && t[0, 0] > t[2, 2])
            {
                double s = Math.Sqrt(1 + t[0, 0] - t[1, 1] - t[2, 2]) * 2;
                q1 = (t[2, 1] - t[1, 2]) / s;
                q2 = s / 4;
                q3 = (t[0, 1] + t[1, 0]) / s;
                q4 = (t[0, 2] + t[2, 0]) / s;
            }
            else if (t[1, 1] > t[2, 2])
            {
                double s = Math.Sqrt(1 + t[1, 1] - t[0, 0] - t[2, 2]) * 2;
                q1 = (t[0, 2] - t[2, 0]) / s;
                q2 = (t[0, 1] + t[1, 0]) / s;
                q3 = s / 4;
                q4 = (t[1, 2] + t[2, 1]) / s;
            }
            else
            {
                double s = Math.Sqrt(1 + t[2, 2] - t[0, 0] - t[1, 1]) * 2;
                q1 = (t[1, 0] - t[0, 1]) / s;
                q2 = (t[0, 2] + t[2, 0]) / s;
                q3 = (t[1, 2] + t[2, 1]) / s;
                q4 = s / 4;
            }
            double n = Math.Sqrt(q2 * q2 + q3 * q3 + q4 * q4);
            axis = n < 1e-12 ? new TxVector(0, 0, 1) : new TxVector(q2 / n, q3 / n, q4 / n);
        }
    }

    public static class COlpUtilMisc
    {
        public static bool StringToBool(string value)
        {
            return string.Equals(value?.Trim(), "true", StringComparison.OrdinalIgnoreCase);
        }
    }
}
