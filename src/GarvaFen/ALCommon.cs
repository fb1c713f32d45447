namespace GarvaFen
{
    /// <summary>
    /// Shared small helpers of the framework.
    /// </summary>
    public partial class ALCommon
    {
        /// <summary> the unsigned value of a byte, 0-255 </summary>
        public static int byte2int(byte _b)
        {
            return _b & 0xFF;
        }

        /// <summary> one key of two ints: _high in the upper 32 bits, _low in the lower </summary>
        public static long mergeInt(int _high, int _low)
        {
            return ((long)_high << 32) | (uint)_low;
        }

        /// <summary> the number of values an enum type declares </summary>
        public static int getEnumCount(System.Type _enumType)
        {
            return System.Enum.GetValues(_enumType).Length;
        }

        /// <summary> the active game object of that name in the scene, or null </summary>
        public static UnityEngine.GameObject GetObjectByName(string _name)
        {
            return UnityEngine.GameObject.Find(_name);
        }
    }
}
