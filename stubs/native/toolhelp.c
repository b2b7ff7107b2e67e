/*
 * Stand-in for the Windows CE tool-help library toolhelp.dll: process snapshots read from /proc.
 * Each process is named as Windows CE names it, by its program file: "framework.exe" for
 * `mono .../framework.exe`, the program's file name for a native one. The PROCESSENTRY32 filled
 * here is the one Log's TaskManager.PROCESSENTRY32 reads (564 bytes, szExeFile in UTF-16).
 */
#define _GNU_SOURCE
#include "common.h"

#include <ctype.h>
#include <dirent.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define TH32CS_SNAPPROCESS 0x00000002
#define MAX_PATH 260

typedef struct {
    DWORD dwSize;
    DWORD cntUsage;
    DWORD th32ProcessID;
    DWORD th32DefaultHeapID;
    DWORD th32ModuleID;
    DWORD cntThreads;
    DWORD th32ParentProcessID;
    int32_t pcPriClassBase;
    DWORD dwFlags;
    uint16_t szExeFile[MAX_PATH];
    DWORD th32MemoryBase;
    DWORD th32AccessKey;
} PROCESSENTRY32;

typedef struct {
    PROCESSENTRY32 *entries;
    size_t count;
    size_t next;
    int used;
} snapshot;

#define MAX_SNAPSHOTS 64
#define SNAPSHOT_BASE 0x100

static pthread_mutex_t snap_lock = PTHREAD_MUTEX_INITIALIZER;
static snapshot snapshots[MAX_SNAPSHOTS];

static const char *base_name(const char *path)
{
    const char *p, *b = path;
    for (p = path; *p; p++)
        if (*p == '/' || *p == '\\')
            b = p + 1;
    return b;
}

static int ends_with_exe(const char *s)
{
    size_t n = strlen(s);
    return n > 4 && strcasecmp(s + n - 4, ".exe") == 0;
}

/* The name Windows CE would show: the .exe a Mono runtime runs, else the program's own file. */
static void process_name(const char *pid, const char *comm, char *name, size_t len)
{
    char path[64], args[8192];
    size_t n = 0;
    FILE *f;

    snprintf(name, len, "%s", comm);
    snprintf(path, sizeof path, "/proc/%s/cmdline", pid);
    f = fopen(path, "r");
    if (f == NULL)
        return;
    n = fread(args, 1, sizeof args - 1, f);
    fclose(f);
    if (n == 0)
        return;
    args[n] = '\0';
    {
        const char *a0 = base_name(args);
        const char *p = args + strlen(args) + 1;
        if (ends_with_exe(a0) || (strncmp(a0, "mono", 4) != 0 && strcmp(a0, "cli") != 0)) {
            snprintf(name, len, "%s", a0);
            return;
        }
        for (; p < args + n; p += strlen(p) + 1) {
            if (*p != '-' && ends_with_exe(base_name(p))) {
                snprintf(name, len, "%s", base_name(p));
                return;
            }
        }
        snprintf(name, len, "%s", a0);
    }
}

/* UTF-8 to the UTF-16 of szExeFile (characters of the Basic Multilingual Plane). */
static void to_utf16(const char *s, uint16_t *out, size_t outlen)
{
    const unsigned char *p = (const unsigned char *)s;
    size_t i = 0;
    while (*p && i + 1 < outlen) {
        uint32_t c = *p++;
        if (c >= 0xE0 && p[0] && p[1]) {
            c = ((c & 0x0F) << 12) | ((p[0] & 0x3F) << 6) | (p[1] & 0x3F);
            p += 2;
        } else if (c >= 0xC0 && p[0]) {
            c = ((c & 0x1F) << 6) | (p[0] & 0x3F);
            p += 1;
        }
        out[i++] = (uint16_t)c;
    }
    out[i] = 0;
}

static int read_entry(const char *pid, PROCESSENTRY32 *pe)
{
    char path[64], stat[1024], comm[256], name[MAX_PATH];
    char *open, *close;
    int ppid = 0;
    long threads = 1;
    unsigned long long startcode = 0;
    size_t n;
    FILE *f;

    snprintf(path, sizeof path, "/proc/%s/stat", pid);
    f = fopen(path, "r");
    if (f == NULL)
        return -1;
    n = fread(stat, 1, sizeof stat - 1, f);
    fclose(f);
    stat[n] = '\0';
    open = strchr(stat, '(');
    close = strrchr(stat, ')');
    if (open == NULL || close == NULL || close < open)
        return -1;
    snprintf(comm, sizeof comm, "%.*s", (int)(close - open - 1), open + 1);
    /* After "pid (comm)" come the fields from 3 on: ppid is field 4, num_threads 20, startcode 26. */
    {
        char *save = NULL, *tok;
        int field = 3;
        for (tok = strtok_r(close + 1, " ", &save); tok != NULL; tok = strtok_r(NULL, " ", &save), field++) {
            if (field == 4)
                ppid = atoi(tok);
            else if (field == 20)
                threads = atol(tok);
            else if (field == 26)
                startcode = strtoull(tok, NULL, 10);
        }
    }
    process_name(pid, comm, name, sizeof name);

    memset(pe, 0, sizeof *pe);
    pe->dwSize = sizeof *pe;
    pe->cntUsage = 1;
    pe->th32ProcessID = (DWORD)strtoul(pid, NULL, 10);
    pe->cntThreads = (DWORD)threads;
    pe->th32ParentProcessID = (DWORD)ppid;
    pe->pcPriClassBase = 251; /* THREAD_PRIORITY_NORMAL of Windows CE */
    to_utf16(name, pe->szExeFile, MAX_PATH);
    pe->th32MemoryBase = (DWORD)startcode;
    return 0;
}

CE_EXPORT HANDLE CreateToolhelp32Snapshot(DWORD flags, DWORD processId)
{
    snapshot s = { NULL, 0, 0, 1 };
    size_t cap = 0;
    int i;
    (void)processId;

    if (flags & TH32CS_SNAPPROCESS) {
        DIR *d = opendir("/proc");
        struct dirent *e;
        if (d == NULL) {
            ce_set_last_error(ERROR_NOT_SUPPORTED);
            return INVALID_HANDLE_VALUE;
        }
        while ((e = readdir(d)) != NULL) {
            if (!isdigit((unsigned char)e->d_name[0]))
                continue;
            if (s.count == cap) {
                PROCESSENTRY32 *grown;
                cap = cap ? cap * 2 : 256;
                grown = realloc(s.entries, cap * sizeof *grown);
                if (grown == NULL)
                    break;
                s.entries = grown;
            }
            if (read_entry(e->d_name, &s.entries[s.count]) == 0)
                s.count++;
        }
        closedir(d);
    }
    pthread_mutex_lock(&snap_lock);
    for (i = 0; i < MAX_SNAPSHOTS; i++) {
        if (!snapshots[i].used) {
            snapshots[i] = s;
            pthread_mutex_unlock(&snap_lock);
            return (HANDLE)(intptr_t)(SNAPSHOT_BASE + i);
        }
    }
    pthread_mutex_unlock(&snap_lock);
    free(s.entries);
    ce_set_last_error(8 /* ERROR_NOT_ENOUGH_MEMORY */);
    return INVALID_HANDLE_VALUE;
}

static snapshot *find_snapshot(HANDLE h)
{
    intptr_t i = (intptr_t)h - SNAPSHOT_BASE;
    if (i < 0 || i >= MAX_SNAPSHOTS || !snapshots[i].used)
        return NULL;
    return &snapshots[i];
}

static BOOL copy_entry(HANDLE h, PROCESSENTRY32 *pe, int first)
{
    snapshot *s;
    BOOL ok = FALSE;

    if (pe == NULL || pe->dwSize < sizeof *pe) {
        ce_set_last_error(ERROR_INSUFFICIENT_BUFFER);
        return FALSE;
    }
    pthread_mutex_lock(&snap_lock);
    s = find_snapshot(h);
    if (s == NULL) {
        pthread_mutex_unlock(&snap_lock);
        ce_set_last_error(ERROR_INVALID_HANDLE);
        return FALSE;
    }
    if (first)
        s->next = 0;
    if (s->next < s->count) {
        *pe = s->entries[s->next++];
        ok = TRUE;
    }
    pthread_mutex_unlock(&snap_lock);
    if (!ok)
        ce_set_last_error(ERROR_NO_MORE_FILES);
    return ok;
}

CE_EXPORT BOOL Process32First(HANDLE h, PROCESSENTRY32 *pe)
{
    return copy_entry(h, pe, 1);
}

CE_EXPORT BOOL Process32Next(HANDLE h, PROCESSENTRY32 *pe)
{
    return copy_entry(h, pe, 0);
}

CE_EXPORT BOOL CloseToolhelp32Snapshot(HANDLE h)
{
    snapshot *s;
    pthread_mutex_lock(&snap_lock);
    s = find_snapshot(h);
    if (s != NULL) {
        free(s->entries);
        memset(s, 0, sizeof *s);
    }
    pthread_mutex_unlock(&snap_lock);
    if (s == NULL) {
        ce_set_last_error(ERROR_INVALID_HANDLE);
        return FALSE;
    }
    return TRUE;
}
