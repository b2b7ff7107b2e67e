/*
 * Declares six logging levels, valued 0 (TRACE) through 5 (FATAL) in order.
 */
namespace Log
{
    public enum DebugLVL
    {
        TRACE,
        DEBUG,
        INFO,
        WARNING,
        ERROR,
        FATAL
    }
}
