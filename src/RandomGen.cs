/// <summary>
/// Linear congruential generator: each Rand call sets the state to (state × 25214903917 + 11) mod
/// 2^48, where wrapped negative products leave negative remainders, and returns the state's
/// absolute value.
/// </summary>
public class RandomGen
{
    private static long _m_modulus = 281474976710656L;
    private static long _m_increment = 11L;
    private static long _m_multiplier = 25214903917L;
    private long _m_previous;
    public RandomGen(long _seed)
    {

        this._m_previous = _seed;

    }

    public long Previous
    {


        get
        {
            return this._m_previous;
        }



    }

    public long Rand()
    {
        long _loc2 = (this._m_previous * _m_multiplier + _m_increment) % _m_modulus;
        this._m_previous = _loc2;
        return _loc2 <= 0 ? -_loc2 : _loc2;
    }

}
