/*
 * Stand-in for the native-core client library NativeCore.dll: file versions, the EAN-13 check digit
 * of Indicod barcodes and the command/response queues of the scales. The scales are held by the
 * native-core stand-in (framework.exe); RequestInfo hands each request to it over loopback:
 *
 *   connect 127.0.0.1 port 5010 (UMF_QUEUE_PORT overrides), send byte 'Q', byte the scale instance,
 *   then the COMMAND_STRUCT (616 bytes, little-endian); read a 4-byte error code (0 = ok) and the
 *   RESPONSE_STRUCT (608 bytes), which is copied to the caller's buffer. The code is returned;
 *   233 (ERROR_PIPE_NOT_CONNECTED) when the program is not reachable, 1460 (ERROR_TIMEOUT) when it
 *   does not answer in time.
 */
#include "common.h"

#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

/* ---- file version: the VS_FIXEDFILEINFO of the file's version resource ---- */

CE_EXPORT BOOL GetFileVersion(const char *fileName, int32_t *major, int32_t *minor, int32_t *build, int32_t *revision)
{
    char path[4096];
    unsigned char *data = NULL;
    long size;
    size_t i;
    BOOL found = FALSE;
    FILE *f;

    if (major) *major = 0;
    if (minor) *minor = 0;
    if (build) *build = 0;
    if (revision) *revision = 0;
    ce_map_path(fileName, path, sizeof path);
    f = fopen(path, "rb");
    if (f == NULL) {
        ce_set_last_error(ERROR_FILE_NOT_FOUND);
        return FALSE;
    }
    if (fseek(f, 0, SEEK_END) == 0 && (size = ftell(f)) > 64 && fseek(f, 0, SEEK_SET) == 0 &&
        (data = malloc((size_t)size)) != NULL && fread(data, 1, (size_t)size, f) == (size_t)size &&
        data[0] == 'M' && data[1] == 'Z') {
        /* dwSignature 0xFEEF04BD, dwStrucVersion 0x00010000, then the file version MS and LS. */
        for (i = 0; i + 16 <= (size_t)size; i += 4) {
            uint32_t w[4];
            memcpy(w, data + i, sizeof w);
            if (w[0] == 0xFEEF04BDu && w[1] == 0x00010000u) {
                if (major) *major = (int32_t)(w[2] >> 16);
                if (minor) *minor = (int32_t)(w[2] & 0xFFFF);
                if (build) *build = (int32_t)(w[3] >> 16);
                if (revision) *revision = (int32_t)(w[3] & 0xFFFF);
                found = TRUE;
                break;
            }
        }
    }
    free(data);
    fclose(f);
    if (!found)
        ce_set_last_error(1813 /* ERROR_RESOURCE_TYPE_NOT_FOUND */);
    return found;
}

/* ---- barcode: the EAN-13 check digit of an indicod_ean13 code ---- */

/*
 * The buffer holds the 12 digits of the code, or 13 with a place for the check digit: the check
 * digit (weights 1 and 3 from the left, to the next multiple of ten) is written as the 13th
 * character and returned. Anything else is left as it is and -1 returned.
 */
CE_EXPORT int CB_ChecksumIndicod(char *buffer)
{
    size_t len, i;
    int sum = 0, check;

    if (buffer == NULL)
        return -1;
    len = strlen(buffer);
    if (len != 12 && len != 13)
        return -1;
    for (i = 0; i < 12; i++) {
        if (buffer[i] < '0' || buffer[i] > '9')
            return -1;
        sum += (buffer[i] - '0') * (i % 2 == 0 ? 1 : 3);
    }
    check = (10 - sum % 10) % 10;
    buffer[12] = (char)('0' + check);
    buffer[13] = '\0';
    return check;
}

/* ---- scale queues ---- */

typedef struct {
    int32_t WeightBlock;
    int32_t CmdType;
    int32_t CmdNum;
    uint8_t VarName[200];
    uint8_t VarValue[400];
    int32_t Checksum;
} COMMAND_STRUCT;

typedef struct {
    int32_t VarCounter;
    uint8_t VarName[200];
    uint8_t VarValue[400];
    int32_t Checksum;
} RESPONSE_STRUCT;

_Static_assert(sizeof(COMMAND_STRUCT) == 616, "COMMAND_STRUCT is 616 bytes");
_Static_assert(sizeof(RESPONSE_STRUCT) == 608, "RESPONSE_STRUCT is 608 bytes");

/* A queue handle carries its scale instance in the low byte. */
#define COMMAND_QUEUE 0x100
#define RESPONSE_QUEUE 0x200

CE_EXPORT int32_t CreateCommandQueue(uint8_t instance)
{
    return COMMAND_QUEUE | instance;
}

CE_EXPORT int32_t CreateResponseQueue(uint8_t instance)
{
    return RESPONSE_QUEUE | instance;
}

CE_EXPORT int32_t RequestInfo(int32_t writeQueue, int32_t readQueue, COMMAND_STRUCT command, void *response,
                              int32_t size, int32_t writeTimeout, int32_t readTimeout)
{
    unsigned char request[2 + sizeof(COMMAND_STRUCT)];
    RESPONSE_STRUCT reply;
    int32_t error = 0;
    int fd, r;

    if ((writeQueue & ~0xFF) != COMMAND_QUEUE || (readQueue & ~0xFF) != RESPONSE_QUEUE ||
        (writeQueue & 0xFF) != (readQueue & 0xFF))
        return ERROR_INVALID_HANDLE;
    if (response == NULL || size < (int32_t)sizeof(RESPONSE_STRUCT))
        return ERROR_INSUFFICIENT_BUFFER;

    /* A failed request leaves an empty response, which the caller reads before the error. */
    memset(response, 0, sizeof(RESPONSE_STRUCT));
    request[0] = 'Q';
    request[1] = (unsigned char)(writeQueue & 0xFF);
    memcpy(request + 2, &command, sizeof command);

    fd = umf_connect(writeTimeout, readTimeout);
    if (fd < 0)
        return ERROR_PIPE_NOT_CONNECTED;
    r = umf_send_all(fd, request, sizeof request);
    if (r == 0)
        r = umf_recv_all(fd, &error, sizeof error);
    if (r == 0)
        r = umf_recv_all(fd, &reply, sizeof reply);
    close(fd);
    if (r == -1)
        return ERROR_TIMEOUT;
    if (r != 0)
        return ERROR_PIPE_NOT_CONNECTED;
    memcpy(response, &reply, sizeof reply);
    return error;
}
