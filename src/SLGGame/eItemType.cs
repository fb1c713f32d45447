namespace SLGGame
{
    /// <summary>
    /// Item ids of the march tokens, the same ids other windows pass as literals: 29 speeds a
    /// march up, 37 calls a marching team back.
    /// </summary>
    public enum eItemType
    {
        MARCH_SPEED_UP_TOKEN = 29,
        RETREAT_TOKEN = 37,
    }
}
