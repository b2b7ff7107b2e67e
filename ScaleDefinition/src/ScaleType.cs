/*
 * Matches ScaleKind up to 3, where SUM_STD takes SUM's value.
 */
namespace ScaleDefinition
{
    public enum ScaleType
    {
        INTERNAL = 0,
        REPEATER = 1,
        REMOTE = 2,
        SUM_STD = 3,
        SUM_CFG = 4,
        UNKNOW = 5
    }
}
