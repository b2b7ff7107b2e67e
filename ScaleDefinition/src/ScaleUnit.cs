/*
 * Unit selector; CURRENT is zero, so it is the default.
 */
namespace ScaleDefinition
{
    public enum ScaleUnit
    {
        CURRENT = 0,
        MAIN = 1,
        SECONDARY = 2
    }
}
