/*
 * Altar activity kinds as sbyte with fixed values; None is zero.
 */
namespace SLGGame.RefData
{
    public enum EnumActivityAltarType : sbyte
    {
        None = 0,
        History = 1,
        Myth = 2,
        Fantasy = 3,
        NewHero = 4,
    }
}
