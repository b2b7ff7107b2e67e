/*
 * Stand-in for the terminal's framework library frameworklib.dll: the buzzer (plain: its state is
 * kept, nothing sounds), the terminal model and whether the terminal is a legal-for-trade
 * instrument. The model is the environment variable DEVICE_TYPE (see common.h), DD1050 when
 * unset; DEVICE_LEGAL=1 makes the terminal legal for trade, anything else or unset does not.
 */
#include "common.h"

#include <stdlib.h>
#include <string.h>

static volatile int buzzer_on;
static volatile int buzzer_last_ms;

CE_EXPORT void BuzzerPlay(int ms)
{
    buzzer_last_ms = ms;
}

CE_EXPORT void SetBuzzer(void)
{
    buzzer_on = 1;
}

CE_EXPORT void ResetBuzzer(void)
{
    buzzer_on = 0;
}

CE_EXPORT int GetDeviceType(void)
{
    return ce_device_type();
}

CE_EXPORT BOOL IsLegal(void)
{
    const char *v = getenv("DEVICE_LEGAL");
    return v != NULL && strcmp(v, "1") == 0;
}
