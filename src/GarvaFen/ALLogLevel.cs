/*
 * Levels a log message can carry, in declared order.
 */
namespace GarvaFen
{
    public enum ALLogLevel
    {
        DEBUG,
        WARNING,
        ERROR,
        CRUSH,
        SYS_OUT,
    }
}
