/*
 * Device kinds; NOT_INIT is zero, the default of an unassigned field.
 */
namespace ScaleDefinition
{
    public enum DeviceType
    {
        NOT_INIT = 0,
        UNKNOWN = 1,
        DD1050 = 2,
        DD2050 = 3,
        DD1010 = 4,
        DD1050X = 5,
        DD2050X = 6,
        PC = 7

    }
}
