/*
 * Names two pool growth modes; INCREMENT is 0, the default value.
 */
namespace SG
{
    public enum PoolInflationType
    {
        INCREMENT = 0,
        DOUBLE,
    }
}
