/*
 * Stand-in for the Windows CE native libraries: what the stand-ins share (see common.h).
 */
#include "common.h"

#include <ctype.h>
#include <dirent.h>
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/socket.h>
#include <sys/stat.h>
#include <sys/time.h>
#include <netinet/in.h>
#include <netinet/tcp.h>
#include <arpa/inet.h>
#include <unistd.h>

void ce_set_last_error(int code)
{
    errno = code;
}

/* Appends one path component to out, taking the on-disk spelling when only the case differs. */
static void append_component(char *out, size_t outlen, const char *comp, int *exact)
{
    size_t len = strlen(out);
    char dir[4096];
    const char *use = comp;
    char found[256];

    if (len > 0 && out[len - 1] != '/' && len + 1 < outlen) {
        out[len++] = '/';
        out[len] = '\0';
    }
    if (*exact) {
        struct stat st;
        char probe[4096];
        snprintf(probe, sizeof probe, "%s%s", out, comp);
        if (lstat(probe, &st) != 0) {
            DIR *d;
            snprintf(dir, sizeof dir, "%s", len > 0 ? out : ".");
            d = opendir(dir);
            *exact = 0;
            if (d != NULL) {
                struct dirent *e;
                while ((e = readdir(d)) != NULL) {
                    if (strcasecmp(e->d_name, comp) == 0) {
                        snprintf(found, sizeof found, "%s", e->d_name);
                        use = found;
                        *exact = 1;
                        break;
                    }
                }
                closedir(d);
            }
        }
    }
    snprintf(out + len, outlen - len, "%s", use);
}

void ce_map_path(const char *in, char *out, size_t outlen)
{
    char buf[4096];
    char *p, *comp, *save = NULL;
    int exact = 1;

    if (outlen == 0)
        return;
    out[0] = '\0';
    if (in == NULL)
        return;
    snprintf(buf, sizeof buf, "%s", in);
    for (p = buf; *p; p++)
        if (*p == '\\')
            *p = '/';
    p = buf;
    if (isalpha((unsigned char)p[0]) && p[1] == ':')
        p += 2;
    if (*p == '/')
        snprintf(out, outlen, "/");
    for (comp = strtok_r(p, "/", &save); comp != NULL; comp = strtok_r(NULL, "/", &save))
        append_component(out, outlen, comp, &exact);
    if (out[0] == '\0')
        snprintf(out, outlen, ".");
}

int ce_device_type(void)
{
    static const char *names[] = { "NOT_INIT", "UNKNOWN", "DD1050", "DD2050", "DD1010", "DD1050X", "DD2050X", "PC" };
    const char *v = getenv("DEVICE_TYPE");
    int i;

    if (v == NULL || *v == '\0')
        return 2;
    for (i = 0; i < 8; i++)
        if (strcasecmp(v, names[i]) == 0)
            return i;
    if (isdigit((unsigned char)v[0])) {
        i = atoi(v);
        if (i >= 0 && i <= 7)
            return i;
    }
    return 1;
}

static void set_timeout(int fd, int opt, int ms)
{
    struct timeval tv;
    if (ms <= 0)
        return;
    tv.tv_sec = ms / 1000;
    tv.tv_usec = (ms % 1000) * 1000;
    setsockopt(fd, SOL_SOCKET, opt, &tv, sizeof tv);
}

int umf_connect(int send_timeout_ms, int recv_timeout_ms)
{
    const char *v = getenv("UMF_QUEUE_PORT");
    int port = (v != NULL && *v != '\0') ? atoi(v) : 5010;
    struct sockaddr_in sa;
    int fd, one = 1;

    fd = socket(AF_INET, SOCK_STREAM | SOCK_CLOEXEC, 0);
    if (fd < 0)
        return -1;
    set_timeout(fd, SO_SNDTIMEO, send_timeout_ms);
    set_timeout(fd, SO_RCVTIMEO, recv_timeout_ms);
    setsockopt(fd, IPPROTO_TCP, TCP_NODELAY, &one, sizeof one);
    memset(&sa, 0, sizeof sa);
    sa.sin_family = AF_INET;
    sa.sin_port = htons((uint16_t)port);
    sa.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    if (connect(fd, (struct sockaddr *)&sa, sizeof sa) != 0) {
        close(fd);
        return -1;
    }
    return fd;
}

int umf_send_all(int fd, const void *buf, size_t len)
{
    const char *p = buf;
    while (len > 0) {
        ssize_t n = send(fd, p, len, MSG_NOSIGNAL);
        if (n < 0 && errno == EINTR)
            continue;
        if (n < 0)
            return (errno == EAGAIN || errno == EWOULDBLOCK) ? -1 : -2;
        p += n;
        len -= (size_t)n;
    }
    return 0;
}

int umf_recv_all(int fd, void *buf, size_t len)
{
    char *p = buf;
    while (len > 0) {
        ssize_t n = recv(fd, p, len, 0);
        if (n < 0 && errno == EINTR)
            continue;
        if (n < 0)
            return (errno == EAGAIN || errno == EWOULDBLOCK) ? -1 : -2;
        if (n == 0)
            return -2;
        p += n;
        len -= (size_t)n;
    }
    return 0;
}
