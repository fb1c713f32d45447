namespace GarvaFen
{
    using System;

    /// <summary>
    /// Base of the configured events an animation raises at a point of its play.
    /// </summary>
    [Serializable]
    public abstract class _AALSOBaseEvent
    {
    }
}
