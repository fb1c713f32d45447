/*
 * Apparatus kinds fixed at 1 to 4 as sbyte; None is zero.
 */
namespace SLGGame.RefData
{
    public enum EnumAppType : sbyte
    {
        None = 0,
        MagicGun = 1,
        LandShip = 2,
        RocketCar = 3,
        MagicWheel = 4,
    }
}
