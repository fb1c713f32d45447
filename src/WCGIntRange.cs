/// <summary>
/// Holds an integer lower and upper bound and checks values against them, where exactly -1 marks a
/// side as unchecked. That is stricter than the float range's "-1 or lower" rule. The static and
/// instance inRange apply the same rules.
/// </summary>
public class WCGIntRange
{
    private int _m_iMin;
    private int _m_iMax;

    public WCGIntRange(int _min, int _max)
    {
        _m_iMin = _min;
        _m_iMax = _max;
    }

    public WCGIntRange(string _minStr, string _maxStr)
    {
        _m_iMin = int.Parse(_minStr);
        _m_iMax = int.Parse(_maxStr);
    }

    /// <summary>
    /// With a single part such as "3", the maximum stays 0 and is enforced, so no value passes: 3
    /// is above 0, and 0 is below 3.
    /// </summary>
    public WCGIntRange(string _str)
    {
        string[] splitStr = _str.Split(':');
        if (splitStr.Length > 0)
        {
            _m_iMin = int.Parse(splitStr[0]);
        }
        if (splitStr.Length > 1)
        {
            _m_iMax = int.Parse(splitStr[1]);
        }
    }

    public static bool inRange(int _value, int _min, int _max)
    {
        // Only when both bounds are exactly -1 is every value accepted.
        if (-1 == _min && -1 == _max)
        {
            return true;
        }
        // With min -2, the bound is still checked because it is not -1, so -3 is rejected.
        if (-1 != _min && _value < _min)
        {
            return false;
        }
        if (-1 != _max && _value > _max)
        {
            return false;
        }
        
        return true;
    }
    
    public bool inRange(int _value)
    {
        if (-1 == _m_iMin && -1 == _m_iMax)
        {
            return true;
        }
        if (-1 != _m_iMin && _value < _m_iMin)
        {
            return false;
        }
        if (-1 != _m_iMax && _value > _m_iMax)
        {
            return false;
        }
        
        return true;
    }
}
