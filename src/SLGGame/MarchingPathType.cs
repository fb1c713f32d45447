namespace SLGGame
{
    /// <summary>
    /// Path owner kinds with no None member; Self is 0 and so the default.
    /// </summary>
    public enum MarchingPathType
    {   
        Self,   
        Guild,   
        Enemy,   
    }
}
