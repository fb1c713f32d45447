namespace GarvaFen
{
    using System;

    /// <summary>
    /// Configured description of one creature action.
    /// </summary>
    [Serializable]
    public class ALSOCreatureActionInfo
    {
    }
}
