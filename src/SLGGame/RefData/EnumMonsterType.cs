/*
 * Four orc kinds as sbyte codes 0–3, with None as -1.
 */
namespace SLGGame.RefData
{
    public enum EnumMonsterType : sbyte
    {
        None = -1,
        windOrc = 0,
        waterOrc = 1,
        landOrc = 2,
        fireOrc = 3
    }
}
