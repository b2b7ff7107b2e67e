/*
 * Stand-in for the modem lines of a serial port, for the ports that runs and tests give the
 * program as pseudo-terminals (socat pty pairs, see README.md). Loaded with LD_PRELOAD; it is
 * not a Windows CE library.
 *
 * System.IO.Ports.SerialPort.Open sets DTR and RTS through the modem-line ioctls, and the Linux
 * pty driver has no modem lines: the ioctl fails with ENOTTY and Open throws "Inappropriate ioctl
 * for device". This library passes every ioctl on to the C library; only when a modem-line or
 * break request fails with ENOTTY on a terminal does it answer for the terminal:
 *
 *   TIOCMSET, TIOCMBIS, TIOCMBIC  set the lines this end drives (DTR, RTS), kept per terminal;
 *   TIOCMGET                      gives them back, with the peer's lines (CTS, DSR, CD) up: the
 *                                 other end of a pty is a program that is there and ready;
 *   TIOCSBRK, TIOCCBRK            succeed (no break reaches the peer).
 *
 * A real serial port answers these itself, so nothing changes for it.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <pthread.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <termios.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

#define OUTPUT_LINES (TIOCM_DTR | TIOCM_RTS)
#define PEER_LINES (TIOCM_CTS | TIOCM_DSR | TIOCM_CAR)
#define MAX_TERMINALS 64

typedef int (*ioctl_fn)(int, unsigned long, ...);

/* The lines set on each terminal, by device number; a terminal not listed has them all down. */
static struct {
    dev_t dev;
    int lines;
} terminals[MAX_TERMINALS];
static int terminal_count;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static int *terminal_lines(dev_t dev)
{
    int i;
    for (i = 0; i < terminal_count; i++)
        if (terminals[i].dev == dev)
            return &terminals[i].lines;
    if (terminal_count == MAX_TERMINALS)
        i = terminal_count - 1;
    else
        i = terminal_count++;
    terminals[i].dev = dev;
    terminals[i].lines = 0;
    return &terminals[i].lines;
}

/* Answers a modem-line or break request for terminal fd; -1 when it is not one of them. */
static int modem_ioctl(int fd, unsigned long request, int *arg)
{
    struct termios t;
    struct stat st;
    int *lines, ret = 0;

    if (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC &&
        request != TIOCSBRK && request != TIOCCBRK)
        return -1;
    if (tcgetattr(fd, &t) != 0 || fstat(fd, &st) != 0)
        return -1;
    if (request == TIOCSBRK || request == TIOCCBRK)
        return 0;
    if (arg == NULL) {
        errno = EFAULT;
        return -2;
    }
    pthread_mutex_lock(&lock);
    lines = terminal_lines(st.st_rdev);
    switch (request) {
    case TIOCMGET: *arg = *lines | PEER_LINES; break;
    case TIOCMSET: *lines = *arg & OUTPUT_LINES; break;
    case TIOCMBIS: *lines |= *arg & OUTPUT_LINES; break;
    case TIOCMBIC: *lines &= ~*arg; break;
    default: ret = -1; break;
    }
    pthread_mutex_unlock(&lock);
    return ret;
}

EXPORT int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn next;
    va_list ap;
    void *arg;
    int ret, saved;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (next == NULL)
        next = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");
    ret = next(fd, request, arg);
    if (ret != -1 || errno != ENOTTY)
        return ret;
    saved = errno;
    switch (modem_ioctl(fd, request, arg)) {
    case 0: return 0;
    case -2: return -1;
    default: errno = saved; return -1;
    }
}
