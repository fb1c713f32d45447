namespace SLGGame
{
    /// <summary>
    /// Main orders of the game-server messages; the number is the main-order byte of a frame
    /// (GS_001 is the basic operations, 1/1 push, 1/5, 1/11, 1/21...).
    /// </summary>
    public enum GSMainOrderDef
    {
        GS_001_BasicOp = 1,
    }
}
