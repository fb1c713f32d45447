namespace GarvaFen
{
    /// <summary>
    /// The platform (store, region) a client is built for.
    /// </summary>
    public enum EWCGPlatType
    {
        NONE,
        SELF,
        INTERNAL,
        EXTERNAL_DEMO,
        GOOGLE,
        GOOGLE_SEA,
        CN,
        TAPTAP,
    }
}
