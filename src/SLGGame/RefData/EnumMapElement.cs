/*
 * Terrain kinds as sbyte codes: five base kinds 0–4, four -Side members 5–8, and None as -1.
 */
namespace SLGGame.RefData
{
    public enum EnumMapElement : sbyte
    {
        None = -1,
        GrassLand = 0,
        Water = 1,
        Desert = 2,
        Lava = 3,
        Snowfield = 4,
        WaterSide = 5,
        DesertSide = 6,
        LavaSide = 7,
        SnowSide = 8,
    }
}
