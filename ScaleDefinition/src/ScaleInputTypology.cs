/*
 * Input typologies; the zero default is SINGLE, not UNKNOW.
 */
namespace ScaleDefinition
{
    public enum ScaleInputTypology
    {
        SINGLE = 0,
        MULTI = 1,
        SCALES = 2,
        UNKNOW = 3
    }
}
