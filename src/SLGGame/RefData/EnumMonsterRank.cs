/*
 * Monster ranks as sbyte codes: Normal 1, Elite 2, None 0.
 */
namespace SLGGame.RefData
{
    public enum EnumMonsterRank : sbyte
    {
        // ----------- 部族类型---------------
        None = 0,
        Normal = 1,     // 普通部族
        Elite = 2,      // 精英部族
    }
}
