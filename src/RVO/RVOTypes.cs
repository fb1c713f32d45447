namespace RVO
{
    /// <summary>
    /// Members count up from none = 0 in declaration order, so reordering them changes their
    /// numeric values.
    /// </summary>
    public enum AgentMask
    {
        none = 0,
        atkHero,
        atkSoldier,
        defHero,
        defSoldier,
    }

    public struct Line
    {
        public Vector2 direction;
        public Vector2 point;
    }
}
