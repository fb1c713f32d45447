/*
 * Static float and int helpers with no engine dependency; each method is a pure function of its
 * arguments and keeps no state.
 */
namespace SLGBattle
{
    /// <summary>
    /// Engine-free float and int helpers for battle code.
    /// </summary>
    public static class SlgMathf
    {
        public static int Max(int _a, int _b)
        {
            return _a > _b ? _a : _b;
        }

        public static float Abs(float _value)
        {
            return _value < 0f ? -_value : _value;
        }

        public static float Clamp01(float _value)
        {
            // A NaN input fails both comparisons and comes back as NaN, not clamped.
            if (_value < 0f)
                return 0f;
            return _value > 1f ? 1f : _value;
        }

        public static float Sqrt(float _value)
        {
            return (float)System.Math.Sqrt(_value);
        }
    }
}
