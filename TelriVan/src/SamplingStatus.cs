/*
 * Lists the sampling states that SamplingStatusDCStruct assigns from its first token.
 */
namespace TelriVan
{
    enum SamplingStatus
    {
        END_PROCESS = 0,
        PROCESSING = 1,
        ERROR = 2,
        NOACTIVE = 3,
        COEFF_OK = 4,
        COEFF_ERR = 5,
    }
}
