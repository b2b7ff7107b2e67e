/*
 * Scale kinds; an unassigned field defaults to INTERNAL (zero).
 */
namespace ScaleDefinition
{
    public enum ScaleKind
    {
        INTERNAL = 0,
        REPEATER = 1,
        REMOTE = 2,
        SUM = 3
    }
}
