/*
 * Builds the main-order dealer for order 19. It passes 19 and 2 to the base and registers the two
 * GSSubDealer_019 instances.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    public class GSMainDealer_019_CityWall : ALBasicProtocolMainOrderDealer
    {
        public GSMainDealer_019_CityWall() : base(19, 2)
        {
            regDealer(new GSSubDealer_019_001_SpeedRestoreCrystalRes());
            regDealer(new GSSubDealer_019_002_SpeedRestoreWallRes());
        }
    }
}
