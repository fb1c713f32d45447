/*
 * Barracks kinds as hex sbyte values: Barracks is 1, MagicBarracks is 2.
 */
namespace SLGGame.RefData
{
    public enum EnumBarracksType : sbyte
    {
        None = 0,
        Barracks = 0x01,            //兵营
        MagicBarracks = 0x02,       //魔法兵营
    }
}
