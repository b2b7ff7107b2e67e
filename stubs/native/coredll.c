/*
 * Stand-in for the Windows CE core library coredll.dll: the calls the code makes, done over Linux.
 * Disk space (statvfs), memory (/proc/meminfo), processes (the handle of a process is its PID, as
 * Log's TaskManager uses it), the performance counter (monotonic clock), the system clock (set for
 * real; refused without the right to set the clock, reported as the API does), the soft input
 * panel and the sound calls (plain: state kept in the process). The device calls (CreateFile,
 * DeviceIoControl, CloseHandle, ActivateDevice) are in devices.c.
 */
#define _GNU_SOURCE
#include "common.h"

#include <errno.h>
#include <pthread.h>
#include <signal.h>
#include <stdio.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/statvfs.h>
#include <time.h>
#include <unistd.h>

/* ---- disk ---- */

CE_EXPORT BOOL GetDiskFreeSpaceEx(const char *directoryName, uint64_t *freeBytesAvailable,
                                  uint64_t *totalBytes, uint64_t *totalFreeBytes)
{
    char path[4096];
    struct statvfs sv;
    struct stat st;

    ce_map_path(directoryName != NULL ? directoryName : "/", path, sizeof path);
    /* A folder that is not there yet is on the volume of the nearest folder above it. */
    while (stat(path, &st) != 0) {
        char *slash = strrchr(path, '/');
        if (slash == NULL) {
            snprintf(path, sizeof path, ".");
            break;
        }
        if (slash == path) {
            path[1] = '\0';
            break;
        }
        *slash = '\0';
    }
    if (statvfs(path, &sv) != 0) {
        ce_set_last_error(ERROR_FILE_NOT_FOUND);
        return FALSE;
    }
    if (freeBytesAvailable != NULL)
        *freeBytesAvailable = (uint64_t)sv.f_bavail * sv.f_frsize;
    if (totalBytes != NULL)
        *totalBytes = (uint64_t)sv.f_blocks * sv.f_frsize;
    if (totalFreeBytes != NULL)
        *totalFreeBytes = (uint64_t)sv.f_bfree * sv.f_frsize;
    return TRUE;
}

/* ---- memory ---- */

typedef struct {
    DWORD dwLength;
    DWORD dwMemoryLoad;
    DWORD dwTotalPhys;
    DWORD dwAvailPhys;
    DWORD dwTotalPageFile;
    DWORD dwAvailPageFile;
    DWORD dwTotalVirtual;
    DWORD dwAvailVirtual;
} MEMORYSTATUS;

static DWORD clamp32(uint64_t v)
{
    return v > 0xFFFFFFFFull ? 0xFFFFFFFFu : (DWORD)v;
}

/* kB value of one /proc/meminfo (or /proc/self/status) line, in bytes; 0 when absent. */
static uint64_t proc_kb(const char *file, const char *key)
{
    char line[256];
    uint64_t v = 0;
    size_t klen = strlen(key);
    FILE *f = fopen(file, "r");

    if (f == NULL)
        return 0;
    while (fgets(line, sizeof line, f) != NULL) {
        if (strncmp(line, key, klen) == 0 && line[klen] == ':') {
            unsigned long long kb = 0;
            sscanf(line + klen + 1, "%llu", &kb);
            v = (uint64_t)kb * 1024;
            break;
        }
    }
    fclose(f);
    return v;
}

CE_EXPORT void GlobalMemoryStatus(MEMORYSTATUS *ms)
{
    uint64_t total = proc_kb("/proc/meminfo", "MemTotal");
    uint64_t avail = proc_kb("/proc/meminfo", "MemAvailable");
    uint64_t vm = proc_kb("/proc/self/status", "VmSize");
    /* The 2 GB user address space of a 32-bit process. */
    const uint64_t virt = 0x7FFE0000ull;

    if (ms == NULL)
        return;
    if (avail == 0)
        avail = proc_kb("/proc/meminfo", "MemFree");
    ms->dwLength = sizeof(MEMORYSTATUS);
    ms->dwMemoryLoad = total > 0 ? (DWORD)(((total - avail) * 100) / total) : 0;
    ms->dwTotalPhys = clamp32(total);
    ms->dwAvailPhys = clamp32(avail);
    ms->dwTotalPageFile = clamp32(proc_kb("/proc/meminfo", "SwapTotal"));
    ms->dwAvailPageFile = clamp32(proc_kb("/proc/meminfo", "SwapFree"));
    ms->dwTotalVirtual = (DWORD)virt;
    ms->dwAvailVirtual = vm < virt ? (DWORD)(virt - vm) : 0;
}

/* ---- processes: a process handle is its PID ---- */

CE_EXPORT HANDLE OpenProcess(int32_t flags, BOOL inherit, int32_t pid)
{
    (void)flags;
    (void)inherit;
    if (pid <= 0 || (kill(pid, 0) != 0 && errno != EPERM)) {
        ce_set_last_error(ERROR_INVALID_PARAMETER);
        return NULL;
    }
    return (HANDLE)(intptr_t)pid;
}

CE_EXPORT BOOL TerminateProcess(HANDLE process, DWORD exitCode)
{
    pid_t pid = (pid_t)(int32_t)(intptr_t)process;
    (void)exitCode;
    if (pid <= 0 || kill(pid, SIGKILL) != 0) {
        ce_set_last_error(ERROR_INVALID_HANDLE);
        return FALSE;
    }
    return TRUE;
}

/* ---- performance counter: microseconds of the monotonic clock ---- */

CE_EXPORT BOOL QueryPerformanceCounter(int64_t *count)
{
    struct timespec ts;
    if (count == NULL || clock_gettime(CLOCK_MONOTONIC, &ts) != 0)
        return FALSE;
    *count = (int64_t)ts.tv_sec * 1000000 + ts.tv_nsec / 1000;
    return TRUE;
}

CE_EXPORT BOOL QueryPerformanceFrequency(int64_t *frequency)
{
    if (frequency == NULL)
        return FALSE;
    *frequency = 1000000;
    return TRUE;
}

/* ---- system clock (UTC) ---- */

typedef struct {
    uint16_t wYear;
    uint16_t wMonth;
    uint16_t wDayOfWeek;
    uint16_t wDay;
    uint16_t wHour;
    uint16_t wMinute;
    uint16_t wSecond;
    uint16_t wMilliseconds;
} SYSTEMTIME;

CE_EXPORT void GetSystemTime(SYSTEMTIME *st)
{
    struct timespec ts;
    struct tm tm;

    if (st == NULL)
        return;
    clock_gettime(CLOCK_REALTIME, &ts);
    gmtime_r(&ts.tv_sec, &tm);
    st->wYear = (uint16_t)(tm.tm_year + 1900);
    st->wMonth = (uint16_t)(tm.tm_mon + 1);
    st->wDayOfWeek = (uint16_t)tm.tm_wday;
    st->wDay = (uint16_t)tm.tm_mday;
    st->wHour = (uint16_t)tm.tm_hour;
    st->wMinute = (uint16_t)tm.tm_min;
    st->wSecond = (uint16_t)tm.tm_sec;
    st->wMilliseconds = (uint16_t)(ts.tv_nsec / 1000000);
}

CE_EXPORT BOOL SetSystemTime(const SYSTEMTIME *st)
{
    struct tm tm;
    struct timespec ts;

    if (st == NULL || st->wMonth < 1 || st->wMonth > 12 || st->wDay < 1 || st->wDay > 31 ||
        st->wHour > 23 || st->wMinute > 59 || st->wSecond > 59 || st->wMilliseconds > 999) {
        ce_set_last_error(ERROR_INVALID_PARAMETER);
        return FALSE;
    }
    memset(&tm, 0, sizeof tm);
    tm.tm_year = st->wYear - 1900;
    tm.tm_mon = st->wMonth - 1;
    tm.tm_mday = st->wDay;
    tm.tm_hour = st->wHour;
    tm.tm_min = st->wMinute;
    tm.tm_sec = st->wSecond;
    ts.tv_sec = timegm(&tm);
    ts.tv_nsec = (long)st->wMilliseconds * 1000000;
    if (clock_settime(CLOCK_REALTIME, &ts) != 0) {
        /* ERROR_PRIVILEGE_NOT_HELD */
        ce_set_last_error(1314);
        return FALSE;
    }
    return TRUE;
}

/* ---- soft input panel (plain: its state lives in the process) ---- */

typedef struct {
    int32_t left, top, right, bottom;
} RECT;

typedef struct {
    DWORD cbSize;
    DWORD fdwFlags;
    RECT rcVisibleDesktop;
    RECT rcSipRect;
    DWORD dwImDataSize;
    void *pvImData;
} SIPINFO;

static pthread_mutex_t sip_lock = PTHREAD_MUTEX_INITIALIZER;
/* A docked 240x80 panel at the top left; hidden. */
static SIPINFO sip_state = { sizeof(SIPINFO), 0x2, { 0, 0, 0, 0 }, { 0, 0, 240, 80 }, 0, NULL };

CE_EXPORT BOOL SipGetInfo(SIPINFO *info)
{
    if (info == NULL || info->cbSize != sizeof(SIPINFO)) {
        ce_set_last_error(ERROR_INVALID_PARAMETER);
        return FALSE;
    }
    pthread_mutex_lock(&sip_lock);
    info->fdwFlags = sip_state.fdwFlags;
    info->rcVisibleDesktop = sip_state.rcVisibleDesktop;
    info->rcSipRect = sip_state.rcSipRect;
    info->dwImDataSize = 0;
    pthread_mutex_unlock(&sip_lock);
    return TRUE;
}

CE_EXPORT BOOL SipSetInfo(const SIPINFO *info)
{
    if (info == NULL || info->cbSize != sizeof(SIPINFO)) {
        ce_set_last_error(ERROR_INVALID_PARAMETER);
        return FALSE;
    }
    pthread_mutex_lock(&sip_lock);
    sip_state.fdwFlags = info->fdwFlags;
    sip_state.rcVisibleDesktop = info->rcVisibleDesktop;
    sip_state.rcSipRect = info->rcSipRect;
    pthread_mutex_unlock(&sip_lock);
    return TRUE;
}

/* ---- sound (plain: nothing is heard) ---- */

static volatile DWORD wave_volume = 0xFFFFFFFFu;

/* Succeeds for a sound file that is there (NULL stops the sound), as the call does. */
CE_EXPORT BOOL sndPlaySound(const char *soundFile, DWORD flags)
{
    char path[4096];
    struct stat st;
    (void)flags;
    if (soundFile == NULL)
        return TRUE;
    ce_map_path(soundFile, path, sizeof path);
    if (stat(path, &st) != 0 || !S_ISREG(st.st_mode)) {
        ce_set_last_error(ERROR_FILE_NOT_FOUND);
        return FALSE;
    }
    return TRUE;
}

CE_EXPORT DWORD waveOutGetVolume(HANDLE device, DWORD *volume)
{
    (void)device;
    if (volume == NULL)
        return 11; /* MMSYSERR_INVALPARAM */
    *volume = wave_volume;
    return 0;
}

CE_EXPORT DWORD waveOutSetVolume(HANDLE device, DWORD volume)
{
    (void)device;
    wave_volume = volume;
    return 0;
}
