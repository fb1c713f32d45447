/*
 * Activity summary kinds as sbyte; None is zero, the others 1–4.
 */
namespace SLGGame.RefData
{
    public enum EnumActivitySumary : sbyte
    {
        None = 0,
        Point = 1,
        Task = 2,
        Exchange = 3,
        Shop = 4,
    }
}
