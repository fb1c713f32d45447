namespace GarvaFen
{
    using System;

    /// <summary>
    /// Configured description of one animation a creature plays.
    /// </summary>
    [Serializable]
    public class ALSOBaseAnimationInfo
    {
    }
}
