namespace GarvaFen
{
    /// <summary>
    /// How an animation leaves its layer: cut at once, or blended out.
    /// </summary>
    public enum RemoveAnimationType
    {
        REMOVE,
        BLEND,
    }
}
