/*
 * Actor kinds as sbyte with fixed values 1–6; zero None is the default.
 */
namespace SLGGame.RefData
{
    public enum EnumActorType : sbyte
    {
        None = 0,
        NORMAL = 1,
        HERO = 2,
        APPARATUS = 3,
        TOWER = 4,
        BUILDING = 5,
        BUILDINGSPLIT = 6,
    }


   
}
