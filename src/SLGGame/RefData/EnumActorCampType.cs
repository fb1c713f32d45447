/*
 * Camp ids as sbyte; History is 3 here but 1 in EnumActivityAltarType.
 */
namespace SLGGame.RefData
{
    /// <summary>
    /// 阵营
    /// </summary>
    public enum EnumActorCampType : sbyte
    {
        None = 0,
        Myth = 1,
        Fantasy = 2,
        History = 3,
    }
}
