/*
 * Holds a float lower and upper bound and checks fixed-point values against them, where a bound of
 * -1 or lower means that side is unchecked. The static and instance inRange apply the same rules,
 * the static one to bounds passed in. String constructors parse with the invariant culture, so a
 * decimal point is expected whatever the locale.
 */
using TrueSync;

public class WCGFloatRange
{
    private float _m_fMin;
    private float _m_fMax;

    public WCGFloatRange(float _min, float _max)
    {
        _m_fMin = _min;
        _m_fMax = _max;
    }

    public WCGFloatRange(string _minStr, string _maxStr)
    {
        _m_fMin = float.Parse(_minStr, System.Globalization.CultureInfo.InvariantCulture);
        _m_fMax = float.Parse(_maxStr, System.Globalization.CultureInfo.InvariantCulture);
    }
    
    /// <summary>
    /// "min:max" form; Split always returns at least one part, so the minimum is always parsed, and
    /// with no second part the maximum stays 0.
    /// </summary>
    public WCGFloatRange(string _str)
    {
        string[] splitStr = _str.Split(':');
        if (splitStr.Length > 0)
        {
            _m_fMin = float.Parse(splitStr[0], System.Globalization.CultureInfo.InvariantCulture);
        }
        if (splitStr.Length > 1)
        {
            _m_fMax = float.Parse(splitStr[1], System.Globalization.CultureInfo.InvariantCulture);
        }
    }
    
    public static bool inRange(FP _value, FP _min, FP _max)
    {
        // Both bounds at -1 or lower accept every value.
        if (-1 >= _min && -1 >= _max)
        {
            return true;
        }
        // With min -1 and max 100, the value 150 fails here at the maximum check below, while -50
        // passes because the minimum is disabled.
        if (-1 < _min && _value < _min)
        {
            return false;
        }
        if (-1 < _max && _value > _max)
        {
            return false;
        }
        
        return true;
    }

    public bool inRange(FP _value)
    {
        if (-1 >= _m_fMin && -1 >= _m_fMax)
        {
            return true;
        }
        if (-1 < _m_fMin && _value < _m_fMin)
        {
            return false;
        }
        if (-1 < _m_fMax && _value > _m_fMax)
        {
            return false;
        }
        
        return true;
    }
}
