/*
 * Signed-byte master skill kinds; None is the zero default value.
 */
namespace SLGGame.RefData
{
    public enum EnumMasterSkillType : sbyte
    {
        None,
        Talent,
        Military
    }
}
