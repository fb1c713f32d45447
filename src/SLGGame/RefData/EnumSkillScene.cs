/*
 * Signed-byte skill scenes numbered 0 to 4, None being zero.
 */
namespace SLGGame.RefData
{
    public enum EnumSkillScene : sbyte
    {
        None,
        All,
        Hunt,
        Defend,
        Pvp
    }
}
