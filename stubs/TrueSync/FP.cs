// Stand-in for TrueSync's fixed-point number FP: a Q32.32 value in a long, so the battle's sums
// come out the same on every machine. Only the members src/ calls.
using System;

namespace TrueSync
{
    [Serializable]
    public struct FP : IEquatable<FP>, IComparable<FP>
    {
        public const int FRACTIONAL_PLACES = 32;
        const long ONE = 1L << FRACTIONAL_PLACES;

        public long _serializedValue;

        public static readonly FP Zero = new FP(0L);
        public static readonly FP One = new FP(ONE);
        public static readonly FP Half = new FP(ONE >> 1);
        public static readonly FP MaxValue = new FP(long.MaxValue);
        public static readonly FP MinValue = new FP(long.MinValue);
        public static readonly FP Pi = FromRaw(13493037705L);
        public static readonly FP Deg2Rad = Pi / 180;
        public static readonly FP Rad2Deg = 180 / Pi;

        FP(long rawValue) { _serializedValue = rawValue; }

        public long RawValue { get { return _serializedValue; } }

        public static FP FromRaw(long rawValue) { return new FP(rawValue); }
        public static FP FromInt(int value) { return new FP((long)value << FRACTIONAL_PLACES); }
        public static FP FromFloat(float value) { return new FP((long)Math.Round((double)value * ONE)); }
        public static FP FromDouble(double value) { return new FP((long)Math.Round(value * ONE)); }

        public float AsFloat() { return (float)((double)_serializedValue / ONE); }
        public int AsInt() { return (int)(_serializedValue >> FRACTIONAL_PLACES); }
        public long AsLong() { return _serializedValue >> FRACTIONAL_PLACES; }
        public double AsDouble() { return (double)_serializedValue / ONE; }

        public static FP Abs(FP value)
        {
            return value._serializedValue == long.MinValue ? MaxValue : new FP(Math.Abs(value._serializedValue));
        }

        public static FP Floor(FP value) { return new FP(value._serializedValue & ~(ONE - 1)); }
        public static FP Ceiling(FP value) { return (value._serializedValue & (ONE - 1)) != 0 ? Floor(value) + One : value; }
        /// <summary>
        /// Halves round up here, so 2.5 gives 3, unlike TrueSync, which rounds a value exactly
        /// halfway to the even neighbour, so 2.5 gives 2.
        /// </summary>
        public static FP Round(FP value) { return Floor(value + Half); }
        public static int Sign(FP value) { return value._serializedValue < 0 ? -1 : value._serializedValue > 0 ? 1 : 0; }

        /// <summary>Square root by integer bisection on the raw value, exact to the last bit.</summary>
        public static FP Sqrt(FP value)
        {
            if (value._serializedValue < 0) throw new ArgumentOutOfRangeException("value", "Negative value passed to Sqrt");
            var n = (UInt128)(ulong)value._serializedValue << FRACTIONAL_PLACES;
            UInt128 lo = 0, hi = (UInt128)1 << 64;
            while (lo < hi)
            {
                var mid = (lo + hi + 1) >> 1;
                if (mid * mid <= n) lo = mid; else hi = mid - 1;
            }
            return new FP((long)(ulong)lo);
        }

        static long Saturate(Int128 v)
        {
            if (v > long.MaxValue) return long.MaxValue;
            if (v < long.MinValue) return long.MinValue;
            return (long)v;
        }

        public static FP operator +(FP a, FP b) { return new FP(Saturate((Int128)a._serializedValue + b._serializedValue)); }
        public static FP operator -(FP a, FP b) { return new FP(Saturate((Int128)a._serializedValue - b._serializedValue)); }
        public static FP operator -(FP a) { return a._serializedValue == long.MinValue ? MaxValue : new FP(-a._serializedValue); }
        public static FP operator *(FP a, FP b) { return new FP(Saturate(((Int128)a._serializedValue * b._serializedValue) >> FRACTIONAL_PLACES)); }

        public static FP operator /(FP a, FP b)
        {
            if (b._serializedValue == 0) throw new DivideByZeroException();
            return new FP(Saturate(((Int128)a._serializedValue << FRACTIONAL_PLACES) / b._serializedValue));
        }

        public static FP operator %(FP a, FP b)
        {
            if (b._serializedValue == 0) throw new DivideByZeroException();
            return new FP(a._serializedValue % b._serializedValue);
        }

        public static bool operator ==(FP a, FP b) { return a._serializedValue == b._serializedValue; }
        public static bool operator !=(FP a, FP b) { return a._serializedValue != b._serializedValue; }
        public static bool operator <(FP a, FP b) { return a._serializedValue < b._serializedValue; }
        public static bool operator >(FP a, FP b) { return a._serializedValue > b._serializedValue; }
        public static bool operator <=(FP a, FP b) { return a._serializedValue <= b._serializedValue; }
        public static bool operator >=(FP a, FP b) { return a._serializedValue >= b._serializedValue; }

        public static implicit operator FP(int value) { return FromInt(value); }
        public static implicit operator FP(long value) { return new FP(Saturate((Int128)value << FRACTIONAL_PLACES)); }
        public static implicit operator FP(float value) { return FromFloat(value); }
        public static implicit operator FP(double value) { return FromDouble(value); }
        public static explicit operator float(FP value) { return value.AsFloat(); }
        public static explicit operator double(FP value) { return value.AsDouble(); }
        public static explicit operator int(FP value) { return value.AsInt(); }
        public static explicit operator long(FP value) { return value.AsLong(); }
        public static explicit operator uint(FP value) { return (uint)value.AsLong(); }
        public static explicit operator ushort(FP value) { return (ushort)value.AsLong(); }

        public bool Equals(FP other) { return _serializedValue == other._serializedValue; }
        public override bool Equals(object obj) { return obj is FP && ((FP)obj)._serializedValue == _serializedValue; }
        public override int GetHashCode() { return _serializedValue.GetHashCode(); }
        public int CompareTo(FP other) { return _serializedValue.CompareTo(other._serializedValue); }
        public override string ToString() { return AsDouble().ToString("0.######", System.Globalization.CultureInfo.InvariantCulture); }
    }
}
