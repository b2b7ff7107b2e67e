/*
 * Stand-in for the Windows CE native libraries (coredll, toolhelp, frameworklib, NativeCore,
 * PluginBilancia): what they share. Win32 types, the Win32 error codes the stand-ins report through
 * errno (Mono hands errno back as Marshal.GetLastWin32Error), device paths mapped to Linux paths,
 * the terminal model setting and the loopback link to the native-core stand-in (framework.exe).
 */
#ifndef CE_COMMON_H
#define CE_COMMON_H

#include <stddef.h>
#include <stdint.h>

typedef int BOOL;
typedef uint32_t DWORD;
typedef void *HANDLE;

#define TRUE 1
#define FALSE 0
#define INVALID_HANDLE_VALUE ((HANDLE)(intptr_t)-1)

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_INVALID_HANDLE 6
#define ERROR_NO_MORE_FILES 18
#define ERROR_NOT_SUPPORTED 50
#define ERROR_INVALID_PARAMETER 87
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_PIPE_NOT_CONNECTED 233
#define ERROR_TIMEOUT 1460

#define CE_EXPORT __attribute__((visibility("default")))

/* Sets the error the caller reads with Marshal.GetLastWin32Error. */
void ce_set_last_error(int code);

/*
 * Maps a device path ("\NAND_Flash\Public\x.txt") to the Linux file it stands for, the way
 * MONO_IOMAP=all does for managed code: backslashes become slashes, a drive letter is dropped and
 * each component that does not exist as written is looked up without regard to case.
 */
void ce_map_path(const char *in, char *out, size_t outlen);

/*
 * The terminal model, as ScaleDefinition.DeviceType numbers it: NOT_INIT 0, UNKNOWN 1,
 * DD1050 2, DD2050 3, DD1010 4, DD1050X 5, DD2050X 6, PC 7. Set by the environment variable DEVICE_TYPE
 * (a name such as "DD1050X" or its number); DD1050 when unset.
 */
int ce_device_type(void);

/*
 * The native-core stand-in's scale port on 127.0.0.1: 5010, or UMF_QUEUE_PORT. Returns a
 * connected socket with the given send and receive timeouts (ms), or -1.
 */
int umf_connect(int send_timeout_ms, int recv_timeout_ms);
/* 0 when all bytes went or came, -1 on a timeout, -2 when the link failed or closed. */
int umf_send_all(int fd, const void *buf, size_t len);
int umf_recv_all(int fd, void *buf, size_t len);

#endif
