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
    }
}
