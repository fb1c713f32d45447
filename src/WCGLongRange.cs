/*
 * Holds an inclusive range of long values in which -1 on either side means that side has no bound.
 * It can be built from two numbers, from two strings, or from one "min:max" string, and inRange
 * tests a value against it.
 */
using System;

public class WCGLongRange 
{
    private long _m_lMin;
    private long _m_lMax ;

    public WCGLongRange(long _min,long _max)
    {
        _m_lMin = _min;
        _m_lMax = _max;
    }

    public WCGLongRange(string _minStr, string _maxStr)
    {
        _m_lMin = long.Parse(_minStr);
        _m_lMax = long.Parse(_maxStr);
    }

    public WCGLongRange(string _str)
    {
        // Only the first two parts are read. With no ':' only the minimum is set, and the maximum
        // keeps the long default of 0.
        String[] strArr = _str.Split(':');
        if (strArr.Length > 0)
        {
            _m_lMin = long.Parse(strArr[0]);
        }

        if (strArr.Length > 1)
        {
            _m_lMax = long.Parse(strArr[1]);
        }
    }

    public static bool inRange(long _value, long _min, long _max)
    {
        if (_min == -1 && _max == -1) return true;

        if (_min != -1 && _value < _min) return false;

        if (_max != -1 && _value > _max) return false;

        return true;
    }

    public bool inRange(long _value)
    {
        // Example: min -1 and max 10 accepts -5 and 10 but rejects 11.
        if (_m_lMin == -1 && _m_lMax == -1) return true;

        if (_m_lMin != -1 && _value < _m_lMin) return false;

        if (_m_lMax != -1 && _value > _m_lMax) return false;

        return true;
    }

}
