/*
 * Signed-byte item button actions, with None as the zero default.
 */
namespace SLGGame.RefData
{
    public enum EnumItemButton : sbyte
    {
        None,
        Use,
        Acquire,
        Compound,
        Sell
    }
}
