/*
 * Signed-byte build buff kinds; None is the zero default value.
 */
namespace SLGGame.RefData
{
    public enum EnumBuildBuffType : sbyte
    {
        None,
        Resource,
        Soldiers,
        Warehouse,
        Wall
    }
}
