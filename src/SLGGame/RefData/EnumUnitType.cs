/*
 * Signed-byte unit kinds; NONE is -1, so default(EnumUnitType) is ACTOR.
 */
namespace SLGGame.RefData
{
    public enum EnumUnitType : sbyte
    {
        NONE = -1,
        ACTOR,
        BUILDING,
        MAIN_CITY
    }
}
