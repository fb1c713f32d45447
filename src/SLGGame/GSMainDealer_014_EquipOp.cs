/*
 * Builds the main-order dealer for order 14. It passes 14 and 16 to the base and registers fifteen
 * GSSubDealer_014 instances in ascending sub number.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    public class GSMainDealer_014_EquipOp : ALBasicProtocolMainOrderDealer
    {
        /// <summary>
        /// 16 equals the last registered number, 016, while only fifteen classes are registered
        /// because 006 is absent.
        /// </summary>
        public GSMainDealer_014_EquipOp() : base(14, 16)
        {
            regDealer(new GSSubDealer_014_001_EquipPutOnRes());
            regDealer(new GSSubDealer_014_002_EquipTakeOffRes());
            regDealer(new GSSubDealer_014_003_EquipStrengthenRes());
            regDealer(new GSSubDealer_014_004_EquipStarLevelUpRes());
            regDealer(new GSSubDealer_014_005_EquipInfoUpdateRes());
            // The list skips from 005 to 007 here; the numbers from 007 to 016 are then
            // contiguous.
            regDealer(new GSSubDealer_014_007_EquipAutoStrengthenRes());
            regDealer(new GSSubDealer_014_008_EquipResolveRes());
            regDealer(new GSSubDealer_014_009_EquipForgeRes());
            regDealer(new GSSubDealer_014_010_EquipForgeCrystalSpeedUpRes());
            regDealer(new GSSubDealer_014_011_EquipForgeItemSpeedUpRes());
            regDealer(new GSSubDealer_014_012_EquipForgeCancelRes());
            regDealer(new GSSubDealer_014_013_EquipForgeFreeTimeRes());
            regDealer(new GSSubDealer_014_014_EquipForgeSucRes());
            regDealer(new GSSubDealer_014_015_EquipListRes());
            regDealer(new GSSubDealer_014_016_EquipOneKeyStrengthenRes());
        }
    }
}
