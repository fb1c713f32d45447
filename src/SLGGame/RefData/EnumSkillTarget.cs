/*
 * Signed-byte skill targets numbered 0 to 7, None being zero.
 */
namespace SLGGame.RefData
{
    public enum EnumSkillTarget : sbyte
    {
        None,
        Dwarf,
        Raider,
        Wing,
        Archer,
        Witch,
        Hero,
        Wall
    }
}
