/*
 * Map object kinds as sbyte codes 0–5, with None as -1.
 */
namespace SLGGame.RefData
{
    public enum EnumMapObjectElement : sbyte
    {
        None = -1,
        City = 0,
        Farmland = 1,
        Sawmill = 2,
        Quarry = 3,
        Smelters = 4,
        GoldMine = 5
    }
}
