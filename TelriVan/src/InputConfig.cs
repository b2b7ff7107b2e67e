/*
 * Lists input configuration kinds, with zero reserved for NOT_VALID.
 */
namespace TelriVan
{
    enum InputConfig
    {
        NOT_VALID = 0,
        ANALOGUE_SINGLE = 1,
        ANALOGUE_MULTI = 2,
        DIGITAL_SINGLE = 3,
        DIGITAL_MULTI = 4,
        SUM_CONFIG = 5,
        SUM_STANDARD = 6,
    }
}
