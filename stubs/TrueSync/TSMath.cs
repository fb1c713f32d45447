// Stand-in for TrueSync's TSMath, TSVector, TSVector2 and TSQuaternion (fixed-point vector math).
// Only the members src/ calls.
using System;

namespace TrueSync
{
    public static class TSMath
    {
        public static FP Max(FP a, FP b) { return a > b ? a : b; }
        public static FP Min(FP a, FP b) { return a < b ? a : b; }
        public static FP Abs(FP value) { return FP.Abs(value); }
        public static FP Sqrt(FP value) { return FP.Sqrt(value); }

        public static FP Clamp(FP value, FP min, FP max)
        {
            if (value < min) return min;
            if (value > max) return max;
            return value;
        }

        /// <summary>Whole exponents are multiplied out exactly; other exponents go through exp/log.</summary>
        public static FP Pow(FP value, FP exponent)
        {
            if (exponent == FP.Floor(exponent) && FP.Abs(exponent) <= 64)
            {
                var n = exponent.AsInt();
                var result = FP.One;
                var b = n < 0 ? FP.One / value : value;
                for (int i = 0; i < Math.Abs(n); i++) result *= b;
                return result;
            }
            return FP.FromDouble(Math.Pow(value.AsDouble(), exponent.AsDouble()));
        }

        /// <summary>
        /// Sin and Cos go through double Math.Sin and Math.Cos and round the result back to fixed
        /// point, unlike TrueSync, which computes them in fixed point.
        /// </summary>
        public static FP Sin(FP value) { return FP.FromDouble(Math.Sin(value.AsDouble())); }
        public static FP Cos(FP value) { return FP.FromDouble(Math.Cos(value.AsDouble())); }
    }

    [Serializable]
    public struct TSVector2
    {
        public FP x;
        public FP y;

        public static readonly TSVector2 zero = new TSVector2(0, 0);

        public TSVector2(FP x, FP y)
        {
            this.x = x;
            this.y = y;
        }

        public FP sqrMagnitude { get { return x * x + y * y; } }
        public FP magnitude { get { return FP.Sqrt(sqrMagnitude); } }
        public TSVector2 normalized { get { return Normalize(this); } }

        public static FP Distance(TSVector2 a, TSVector2 b) { return (a - b).magnitude; }

        public static TSVector2 Normalize(TSVector2 v)
        {
            var len = v.magnitude;
            return len == FP.Zero ? zero : new TSVector2(v.x / len, v.y / len);
        }

        public static TSVector2 operator +(TSVector2 a, TSVector2 b) { return new TSVector2(a.x + b.x, a.y + b.y); }
        public static TSVector2 operator -(TSVector2 a, TSVector2 b) { return new TSVector2(a.x - b.x, a.y - b.y); }
        public static TSVector2 operator -(TSVector2 a) { return new TSVector2(-a.x, -a.y); }
        public static TSVector2 operator *(TSVector2 a, FP s) { return new TSVector2(a.x * s, a.y * s); }
        public static TSVector2 operator *(FP s, TSVector2 a) { return new TSVector2(a.x * s, a.y * s); }
        public static TSVector2 operator /(TSVector2 a, FP s) { return new TSVector2(a.x / s, a.y / s); }
        public static bool operator ==(TSVector2 a, TSVector2 b) { return a.x == b.x && a.y == b.y; }
        public static bool operator !=(TSVector2 a, TSVector2 b) { return !(a == b); }

        public override bool Equals(object obj) { return obj is TSVector2 && this == (TSVector2)obj; }
        public override int GetHashCode() { return x.GetHashCode() ^ (y.GetHashCode() << 2); }
        public override string ToString() { return "(" + x + ", " + y + ")"; }
    }

    [Serializable]
    public struct TSVector
    {
        public FP x;
        public FP y;
        public FP z;

        public static readonly TSVector zero = new TSVector(0, 0, 0);

        public TSVector(FP x, FP y, FP z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public FP sqrMagnitude { get { return x * x + y * y + z * z; } }
        public FP magnitude { get { return FP.Sqrt(sqrMagnitude); } }
        public TSVector normalized { get { return Normalize(this); } }

        public TSVector2 ToTSVector2() { return new TSVector2(x, y); }

        public void Set(FP x, FP y, FP z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static FP Distance(TSVector a, TSVector b) { return (a - b).magnitude; }

        public static TSVector Normalize(TSVector v)
        {
            var len = v.magnitude;
            return len == FP.Zero ? zero : new TSVector(v.x / len, v.y / len, v.z / len);
        }

        public static TSVector Lerp(TSVector from, TSVector to, FP percent)
        {
            percent = TSMath.Clamp(percent, FP.Zero, FP.One);
            return from + (to - from) * percent;
        }

        public static TSVector operator +(TSVector a, TSVector b) { return new TSVector(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static TSVector operator -(TSVector a, TSVector b) { return new TSVector(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static TSVector operator -(TSVector a) { return new TSVector(-a.x, -a.y, -a.z); }
        public static TSVector operator *(TSVector a, FP s) { return new TSVector(a.x * s, a.y * s, a.z * s); }
        public static TSVector operator *(FP s, TSVector a) { return new TSVector(a.x * s, a.y * s, a.z * s); }
        public static TSVector operator /(TSVector a, FP s) { return new TSVector(a.x / s, a.y / s, a.z / s); }
        public static bool operator ==(TSVector a, TSVector b) { return a.x == b.x && a.y == b.y && a.z == b.z; }
        public static bool operator !=(TSVector a, TSVector b) { return !(a == b); }

        public override bool Equals(object obj) { return obj is TSVector && this == (TSVector)obj; }
        public override int GetHashCode() { return x.GetHashCode() ^ (y.GetHashCode() << 2) ^ (z.GetHashCode() >> 2); }
        public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
    }

    [Serializable]
    public struct TSQuaternion
    {
        public FP x;
        public FP y;
        public FP z;
        public FP w;

        public TSQuaternion(FP x, FP y, FP z, FP w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        /// <summary>Rotation of z degrees about z, then x about x, then y about y (Unity's order).</summary>
        public static TSQuaternion Euler(FP x, FP y, FP z)
        {
            var hx = x * FP.Deg2Rad * FP.Half;
            var hy = y * FP.Deg2Rad * FP.Half;
            var hz = z * FP.Deg2Rad * FP.Half;
            FP sx = TSMath.Sin(hx), cx = TSMath.Cos(hx);
            FP sy = TSMath.Sin(hy), cy = TSMath.Cos(hy);
            FP sz = TSMath.Sin(hz), cz = TSMath.Cos(hz);
            return new TSQuaternion(
                cy * sx * cz + sy * cx * sz,
                sy * cx * cz - cy * sx * sz,
                cy * cx * sz - sy * sx * cz,
                cy * cx * cz + sy * sx * sz);
        }

        public static TSVector operator *(TSQuaternion q, TSVector v)
        {
            FP num = q.x * 2, num2 = q.y * 2, num3 = q.z * 2;
            FP num4 = q.x * num, num5 = q.y * num2, num6 = q.z * num3;
            FP num7 = q.x * num2, num8 = q.x * num3, num9 = q.y * num3;
            FP num10 = q.w * num, num11 = q.w * num2, num12 = q.w * num3;
            return new TSVector(
                (FP.One - (num5 + num6)) * v.x + (num7 - num12) * v.y + (num8 + num11) * v.z,
                (num7 + num12) * v.x + (FP.One - (num4 + num6)) * v.y + (num9 - num10) * v.z,
                (num8 - num11) * v.x + (num9 + num10) * v.y + (FP.One - (num4 + num5)) * v.z);
        }
    }
}
