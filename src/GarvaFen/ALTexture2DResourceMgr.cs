namespace GarvaFen
{
    /// <summary>
    /// Texture side of ALResourceDataCore. Nothing in the tree asks it for anything yet, so it
    /// holds no members.
    /// </summary>
    public class ALTexture2DResourceMgr
    {
    }
}
