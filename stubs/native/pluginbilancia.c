/*
 * Stand-in for the scale plugin library PluginBilancia.dll: GetSN gives the serial number of the
 * scale board, asked of the native-core stand-in (framework.exe), which holds the scales, on
 * 127.0.0.1 port 5010 (UMF_QUEUE_PORT): byte 'S', byte '0' (no scale named), then the reply is a
 * 4-byte length and the ASCII serial number. Unreachable, the buffer is left empty.
 */
#include "common.h"

#include <string.h>
#include <unistd.h>

/* RalneNia passes a StringBuilder of capacity 30. */
#define SN_CAPACITY 30

CE_EXPORT void GetSN(char *sn)
{
    const char request[2] = { 'S', '0' };
    char reply[256];
    int32_t len = 0;
    int fd;

    if (sn == NULL)
        return;
    sn[0] = '\0';
    fd = umf_connect(1000, 5000);
    if (fd < 0) {
        ce_set_last_error(ERROR_PIPE_NOT_CONNECTED);
        return;
    }
    if (umf_send_all(fd, request, sizeof request) != 0 || umf_recv_all(fd, &len, sizeof len) != 0 ||
        len < 0 || len > (int32_t)sizeof reply || umf_recv_all(fd, reply, (size_t)len) != 0) {
        close(fd);
        ce_set_last_error(ERROR_PIPE_NOT_CONNECTED);
        return;
    }
    close(fd);
    if (len > SN_CAPACITY)
        len = SN_CAPACITY;
    memcpy(sn, reply, (size_t)len);
    sn[len] = '\0';
}
