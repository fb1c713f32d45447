/*
 * Names personal and guild titles as sbyte codes 1 and 2, with None as -1.
 */
namespace SLGGame.RefData
{
    public enum EnumGrandMapTitleType : sbyte
    {
        None = -1,
        Personal = 1, //个人称号
        Guild = 2, // 联盟称号
    }
}
