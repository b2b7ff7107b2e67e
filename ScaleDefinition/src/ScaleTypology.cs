/*
 * Scale typologies; the zero default is DIGITAL, not UNKNOW.
 */
namespace ScaleDefinition
{
    public enum ScaleTypology
    {
        DIGITAL = 0,
        ANALOG = 1,
        SUM = 2,
        UNKNOW = 3
    }
}
