/*
 * Stand-in for the Windows CE core library coredll.dll: the stream drivers the code opens with
 * CreateFile and drives with DeviceIoControl. A plain stand-in for each device: it keeps the
 * device's registers or data areas in memory, so what is written can be read back.
 *
 *   COMn:            serial port; opens and closes (the port itself is used through
 *                    System.IO.Ports).
 *   OPBn:, ELRIFENn: the Profibus card in slot n (both names reach the same card). Its dual-port
 *                    memory is 0x40000 bytes; IOCTL function 0x896 writes, 0x897 reads. The caller
 *                    passes the data in lpInBuffer/nInBufferSize and the area offset in
 *                    nOutBufferSize (0 = write area, 0x20000 = read area); a read comes back in
 *                    lpInBuffer. 0x898 acquire and 0x899 release succeed; 0x89A gives 1 (free).
 *   CIOn:            CPLD: output/input lines and 8-bit registers. Functions base+6 set a line
 *                    (in: DWORD line, int value), base+7 read a line (in: int line, out: int),
 *                    base+12 read a register (in: int index, out: int), base+13 set a register
 *                    (in: byte index, byte value); base is 2128 on DD1010/DD1050X/DD2050X and
 *                    2144 on DD1050/DD2050, whose CPLD has no register calls. Register 0 holds the
 *                    board family: 0xC0 on a DD1010, 0xD0 on a DD1050X/DD2050X.
 *   GIOn:            GPIO lines. Functions 2088 or 2072 set a line (in: DWORD line, int
 *                    direction, int value), 2089 or 2073 read it (in: int line, out: int value).
 *   I2Cn:            I2C bus. Function 0x810 or 0x820 runs a transaction: lpInBuffer holds an
 *                    I2CTRANSACTION (TestDxxx's i2c_slot layout, with native pointers) whose
 *                    mTransactions operations each have an opcode (0 = write, 1 = read), an offset
 *                    into mBuffer and a length, all to the 7-bit address mDeviceAddr. A device
 *                    there gives mErrorCode 0 (the structure is also copied to lpOutBuffer when
 *                    one is given); an address with no device does not acknowledge: mErrorCode
 *                    is 1 and the call fails. The devices fitted at power-up:
 *                      - register devices of 256 8-bit registers and a register pointer: a write
 *                        sets the pointer from its first byte and stores the rest from there on,
 *                        a read returns bytes from the pointer on. They are the keypad (0x10),
 *                        the backlight and contrast DACs (0x18, 0x1A, 0x4C; register 0 at 0x80,
 *                        half brightness) and the option cards of slots 1 to 3 (0x70 to 0x72;
 *                        register 0 holds the card type, see SLOT_CARDS);
 *                      - scale boards (scaleboard.c) at the addresses SCALE_BOARDS lists: a
 *                        write is a command frame, the reads after it return the reply.
 *
 * SLOT_CARDS sets the option cards fitted: the card type of slots 1, 2 and 3 (TestDxxx's
 * i2c_slot.tipo_espansione), separated by commas, "-" for an empty slot; default "0x40,0x10,0x20"
 * (DAC/ADC/counter card, serial card, Profibus card). SCALE_BOARDS lists the scale boards' bus
 * addresses (1 to 9); default "1".
 *
 * When the environment variable DEVICE_MEMORY_DIR names a folder, each device's memory is the
 * file <folder>/<DEVICE>.mem (OPB1.mem, CIO1.mem, I2C1.mem...) shared with every process that
 * opens it (the folder set when the device is opened), so a run can set a card's read area or an
 * input from outside.
 */
#define _GNU_SOURCE
#include "common.h"
#include "scaleboard.h"

#include <ctype.h>
#include <fcntl.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <unistd.h>

#define FILE_DEVICE_UNKNOWN 0x22

enum kind { KIND_COM, KIND_FIELDBUS, KIND_CPLD, KIND_GPIO, KIND_I2C };

#define FIELDBUS_MEMORY 0x40000
#define CPLD_LINES 128
#define CPLD_REGISTERS 256
#define GPIO_LINES 256
#define I2C_ADDRESSES 128

typedef struct {
    int32_t line[CPLD_LINES];
    int32_t reg[CPLD_REGISTERS];
} cpld_memory;

typedef struct {
    int32_t dir[GPIO_LINES];
    int32_t val[GPIO_LINES];
} gpio_memory;

#define I2C_KEYPAD 0x10
#define I2C_SLOT1 0x70
#define I2C_SLOTS 3
#define I2C_DEFAULT_SLOT_CARDS "0x40,0x10,0x20"
#define I2C_DEFAULT_SCALE_BOARDS "1"

typedef struct {
    uint8_t reg[I2C_ADDRESSES][256];
    uint8_t pointer[I2C_ADDRESSES];
    uint8_t present[I2C_ADDRESSES]; /* a register device answers there */
    scale_board board[SCALE_BOARD_LAST_ADDRESS];
} i2c_memory;

typedef struct {
    char name[16];
    enum kind kind;
    unsigned char *mem;
    size_t size;
    char dir[1024];     /* the DEVICE_MEMORY_DIR its memory was mapped from, "" in the process */
} device;

#define MAX_DEVICES 64
#define MAX_HANDLES 256
#define HANDLE_BASE 0x1000

static pthread_mutex_t dev_lock = PTHREAD_MUTEX_INITIALIZER;
static device devices[MAX_DEVICES];
static int device_count;
/* Open handles: the device each one reaches, or NULL when free. */
static device *handles[MAX_HANDLES];

static size_t kind_size(enum kind k)
{
    switch (k) {
    case KIND_FIELDBUS: return FIELDBUS_MEMORY;
    case KIND_CPLD: return sizeof(cpld_memory);
    case KIND_GPIO: return sizeof(gpio_memory);
    case KIND_I2C: return sizeof(i2c_memory);
    default: return 0;
    }
}

static int is_xx50(void)
{
    int t = ce_device_type();
    return t != 4 && t != 5 && t != 6;
}

/* What a device holds when it is first powered. */
static void i2c_reset(i2c_memory *m)
{
    static const uint8_t dacs[] = { 0x18, 0x1A, 0x4C };
    const char *v = getenv("SLOT_CARDS");
    const char *p;
    char *end;
    int i, n;

    m->present[I2C_KEYPAD] = 1;
    for (i = 0; i < (int)sizeof dacs; i++) {
        m->present[dacs[i]] = 1;
        m->reg[dacs[i]][0] = 0x80;
    }
    p = v != NULL ? v : I2C_DEFAULT_SLOT_CARDS;
    for (i = 0; i < I2C_SLOTS && *p != '\0'; i++) {
        long type = strtol(p, &end, 0);
        if (end != p) {
            m->present[I2C_SLOT1 + i] = 1;
            m->reg[I2C_SLOT1 + i][0] = (uint8_t)type;
        }
        p = strchr(p, ',');
        if (p == NULL)
            break;
        p++;
    }
    v = getenv("SCALE_BOARDS");
    p = v != NULL ? v : I2C_DEFAULT_SCALE_BOARDS;
    for (n = 0; n < SCALE_BOARD_LAST_ADDRESS && *p != '\0'; p = end) {
        long addr = strtol(p, &end, 0);
        if (end == p) {
            end++;
            continue;
        }
        if (addr >= SCALE_BOARD_FIRST_ADDRESS && addr <= SCALE_BOARD_LAST_ADDRESS)
            scale_board_power_up(&m->board[n++], (uint8_t)addr);
    }
}

static void device_reset(device *d)
{
    if (d->kind == KIND_CPLD) {
        cpld_memory *c = (cpld_memory *)d->mem;
        int t = ce_device_type();
        c->reg[0] = t == 4 ? 0xC0 : (t == 5 || t == 6) ? 0xD0 : 0x00;
    } else if (d->kind == KIND_I2C) {
        i2c_reset((i2c_memory *)d->mem);
    }
}

/* Memory of a device: in the process, or the shared file under DEVICE_MEMORY_DIR. */
static int device_memory(device *d)
{
    const char *dir = getenv("DEVICE_MEMORY_DIR");
    snprintf(d->dir, sizeof d->dir, "%s", dir != NULL ? dir : "");
    d->size = kind_size(d->kind);
    if (d->size == 0)
        return 0;
    if (dir != NULL && *dir != '\0') {
        char path[4096];
        struct stat st;
        int fresh, fd;
        mkdir(dir, 0777);
        snprintf(path, sizeof path, "%s/%s.mem", dir, d->name);
        fd = open(path, O_RDWR | O_CREAT | O_CLOEXEC, 0666);
        if (fd < 0 || fstat(fd, &st) != 0)
            return -1;
        fresh = (size_t)st.st_size < d->size;
        if (fresh && ftruncate(fd, (off_t)d->size) != 0) {
            close(fd);
            return -1;
        }
        d->mem = mmap(NULL, d->size, PROT_READ | PROT_WRITE, MAP_SHARED, fd, 0);
        close(fd);
        if (d->mem == MAP_FAILED) {
            d->mem = NULL;
            return -1;
        }
        if (fresh)
            device_reset(d);
        return 0;
    }
    d->mem = calloc(1, d->size);
    if (d->mem == NULL)
        return -1;
    device_reset(d);
    return 0;
}

/* "OPB1:" -> kind and the device's own name ("OPB1"); -1 for a name no driver answers. */
static int parse_device_name(const char *file, enum kind *k, char *name, size_t namelen)
{
    static const struct { const char *prefix; enum kind kind; const char *canonical; } prefixes[] = {
        { "COM", KIND_COM, "COM" }, { "OPB", KIND_FIELDBUS, "OPB" }, { "ELRIFEN", KIND_FIELDBUS, "OPB" },
        { "CIO", KIND_CPLD, "CIO" }, { "GIO", KIND_GPIO, "GIO" }, { "I2C", KIND_I2C, "I2C" },
    };
    size_t i, len;
    const char *p;

    if (file == NULL)
        return -1;
    len = strlen(file);
    if (len < 2 || file[len - 1] != ':')
        return -1;
    for (i = 0; i < sizeof prefixes / sizeof prefixes[0]; i++) {
        size_t plen = strlen(prefixes[i].prefix);
        if (strncasecmp(file, prefixes[i].prefix, plen) != 0)
            continue;
        p = file + plen;
        if (p >= file + len - 1 || (file + len - 1) - p > 2)
            return -1;
        for (; p < file + len - 1; p++)
            if (!isdigit((unsigned char)*p))
                return -1;
        p = file + plen;
        if (prefixes[i].kind == KIND_COM && atoi(p) < 1)
            return -1;
        *k = prefixes[i].kind;
        snprintf(name, namelen, "%s%.*s", prefixes[i].canonical, (int)(file + len - 1 - p), p);
        return 0;
    }
    return -1;
}

static device *find_or_add_device(enum kind k, const char *name)
{
    int i;
    device *d;
    const char *dir = getenv("DEVICE_MEMORY_DIR");
    for (i = 0; i < device_count; i++)
        if (strcmp(devices[i].name, name) == 0) {
            /* Opened again after DEVICE_MEMORY_DIR changed: the memory is the file of the folder set
             * now (the earlier memory stays mapped for the handles that still use it). */
            if (strcmp(devices[i].dir, dir != NULL ? dir : "") != 0 && device_memory(&devices[i]) != 0)
                return NULL;
            return &devices[i];
        }
    if (device_count == MAX_DEVICES)
        return NULL;
    d = &devices[device_count];
    memset(d, 0, sizeof *d);
    snprintf(d->name, sizeof d->name, "%s", name);
    d->kind = k;
    if (device_memory(d) != 0)
        return NULL;
    device_count++;
    return d;
}

static device *handle_device(intptr_t h)
{
    int32_t v = (int32_t)h;
    if (v < HANDLE_BASE || v >= HANDLE_BASE + MAX_HANDLES)
        return NULL;
    return handles[v - HANDLE_BASE];
}

CE_EXPORT HANDLE CreateFile(const char *fileName, DWORD desiredAccess, DWORD shareMode, void *securityAttributes,
                            DWORD creationDisposition, DWORD flagsAndAttributes, HANDLE templateFile)
{
    enum kind k;
    char name[16];
    device *d;
    int i;
    (void)desiredAccess; (void)shareMode; (void)securityAttributes;
    (void)creationDisposition; (void)flagsAndAttributes; (void)templateFile;

    if (parse_device_name(fileName, &k, name, sizeof name) != 0) {
        ce_set_last_error(ERROR_FILE_NOT_FOUND);
        return INVALID_HANDLE_VALUE;
    }
    pthread_mutex_lock(&dev_lock);
    d = find_or_add_device(k, name);
    for (i = 0; d != NULL && i < MAX_HANDLES; i++) {
        if (handles[i] == NULL) {
            handles[i] = d;
            pthread_mutex_unlock(&dev_lock);
            return (HANDLE)(intptr_t)(HANDLE_BASE + i);
        }
    }
    pthread_mutex_unlock(&dev_lock);
    ce_set_last_error(d == NULL ? ERROR_FILE_NOT_FOUND : 4 /* ERROR_TOO_MANY_OPEN_FILES */);
    return INVALID_HANDLE_VALUE;
}

/* Closes a device handle; any other handle (a process's, which is its PID) has nothing to free. */
CE_EXPORT BOOL CloseHandle(HANDLE h)
{
    int32_t v = (int32_t)(intptr_t)h;
    if (v == -1 || v == 0) {
        ce_set_last_error(ERROR_INVALID_HANDLE);
        return FALSE;
    }
    pthread_mutex_lock(&dev_lock);
    if (v >= HANDLE_BASE && v < HANDLE_BASE + MAX_HANDLES)
        handles[v - HANDLE_BASE] = NULL;
    pthread_mutex_unlock(&dev_lock);
    return TRUE;
}

/* Loads a driver from its registry key: every driver of this stand-in is always loaded. */
CE_EXPORT HANDLE ActivateDevice(const char *devKey, DWORD clientInfo)
{
    (void)clientInfo;
    if (devKey == NULL || *devKey == '\0') {
        ce_set_last_error(ERROR_INVALID_PARAMETER);
        return NULL;
    }
    return (HANDLE)(intptr_t)1;
}

CE_EXPORT BOOL DeactivateDevice(HANDLE h)
{
    if (h == NULL) {
        ce_set_last_error(ERROR_INVALID_HANDLE);
        return FALSE;
    }
    return TRUE;
}

static int32_t get_i32(const void *p)
{
    int32_t v;
    memcpy(&v, p, sizeof v);
    return v;
}

static void put_i32(void *p, int32_t v)
{
    memcpy(p, &v, sizeof v);
}

static BOOL fieldbus_ioctl(device *d, DWORD op, uint8_t *in, DWORD inSize, uint8_t *out, DWORD outSize, DWORD *ret)
{
    switch (op) {
    case 6: /* SET_VALUE: nOutBufferSize carries the area offset */
    case 7: /* GET_VALUE: the data comes back in lpInBuffer */
        if (in == NULL || (size_t)outSize > d->size || (size_t)inSize > d->size - outSize)
            return FALSE;
        if (op == 6)
            memcpy(d->mem + outSize, in, inSize);
        else
            memcpy(in, d->mem + outSize, inSize);
        *ret = inSize;
        return TRUE;
    case 8: /* ACQUIRE */
    case 9: /* RELEASE */
        return TRUE;
    case 10: /* GET_FREE_STATUS */
        if (out == NULL || outSize < 4)
            return FALSE;
        put_i32(out, 1);
        *ret = 4;
        return TRUE;
    default:
        return FALSE;
    }
}

static BOOL cpld_ioctl(device *d, DWORD op, uint8_t *in, DWORD inSize, uint8_t *out, DWORD outSize, DWORD *ret)
{
    cpld_memory *c = (cpld_memory *)d->mem;
    int32_t idx;

    switch (op) {
    case 6: /* SET_VALUE */
        if (in == NULL || inSize < 8 || (idx = get_i32(in)) < 0 || idx >= CPLD_LINES)
            return FALSE;
        c->line[idx] = get_i32(in + 4) != 0 ? 1 : 0;
        return TRUE;
    case 7: /* GET_VALUE */
        if (in == NULL || inSize < 4 || out == NULL || outSize < 4 || (idx = get_i32(in)) < 0 || idx >= CPLD_LINES)
            return FALSE;
        put_i32(out, c->line[idx]);
        *ret = 4;
        return TRUE;
    case 8: /* ACQUIRE */
    case 9: /* RELEASE */
        return TRUE;
    case 10: /* GET_FREE_STATUS */
        if (out == NULL || outSize < 4)
            return FALSE;
        put_i32(out, 1);
        *ret = 4;
        return TRUE;
    case 12: /* GET_REGISTER */
        if (in == NULL || inSize < 4 || out == NULL || outSize < 4 || (idx = get_i32(in)) < 0 || idx >= CPLD_REGISTERS)
            return FALSE;
        put_i32(out, c->reg[idx]);
        *ret = 4;
        return TRUE;
    case 13: /* SET_REGISTER_VALUE */
        if (in == NULL || inSize < 2)
            return FALSE;
        c->reg[in[0]] = in[1];
        return TRUE;
    default:
        return FALSE;
    }
}

static BOOL gpio_ioctl(device *d, DWORD op, uint8_t *in, DWORD inSize, uint8_t *out, DWORD outSize, DWORD *ret)
{
    gpio_memory *g = (gpio_memory *)d->mem;
    int32_t idx;

    switch (op) {
    case 8: /* SET_VALUE */
        if (in == NULL || inSize < 12 || (idx = get_i32(in)) < 0 || idx >= GPIO_LINES)
            return FALSE;
        g->dir[idx] = get_i32(in + 4);
        g->val[idx] = get_i32(in + 8) != 0 ? 1 : 0;
        return TRUE;
    case 9: /* GET_VALUE */
        if (in == NULL || inSize < 4 || out == NULL || outSize < 4 || (idx = get_i32(in)) < 0 || idx >= GPIO_LINES)
            return FALSE;
        put_i32(out, g->val[idx]);
        *ret = 4;
        return TRUE;
    default:
        return FALSE;
    }
}

/* TestDxxx's i2c_slot.I2CTRANSACTION, laid out as the marshaller lays out that sequential struct. */
typedef struct {
    uint32_t mTransactions;
    uint32_t mClkSpeed;
    uint8_t mDeviceAddr;
    uint32_t *mOpCode;
    uint32_t *mBufferOffset;
    uint32_t *mTransLen;
    uint32_t mErrorCode;
    uint8_t *mBuffer;
} I2CTRANSACTION;

#define I2C_OPCODE_WRITE 0
#define I2C_OPCODE_READ 1
/* mErrorCode of a transaction that no device acknowledged. */
#define I2C_ERROR_NO_ACK 1
#define ERROR_IO_DEVICE 1117

static scale_board *board_at(i2c_memory *m, uint8_t addr)
{
    int i;
    for (i = 0; i < SCALE_BOARD_LAST_ADDRESS; i++)
        if (m->board[i].address != 0 && m->board[i].address == addr)
            return &m->board[i];
    return NULL;
}

static BOOL i2c_ioctl(device *d, DWORD op, uint8_t *in, DWORD inSize, uint8_t *out, DWORD outSize, DWORD *ret, int *error)
{
    i2c_memory *m = (i2c_memory *)d->mem;
    I2CTRANSACTION t;
    scale_board *board;
    uint32_t i, j;
    uint8_t addr;

    if (op != 0 || in == NULL || inSize < sizeof t)
        return FALSE;
    memcpy(&t, in, sizeof t);
    addr = t.mDeviceAddr & 0x7F;
    if (t.mTransactions > 0 && (t.mOpCode == NULL || t.mBufferOffset == NULL || t.mTransLen == NULL || t.mBuffer == NULL))
        return FALSE;
    board = board_at(m, addr);
    t.mErrorCode = 0;
    if (board == NULL && !m->present[addr]) {
        t.mErrorCode = I2C_ERROR_NO_ACK;
        *error = ERROR_IO_DEVICE;
    }
    for (i = 0; i < t.mTransactions && t.mErrorCode == 0; i++) {
        uint8_t *buf = t.mBuffer + t.mBufferOffset[i];
        uint32_t len = t.mTransLen[i];
        if (t.mOpCode[i] != I2C_OPCODE_WRITE && t.mOpCode[i] != I2C_OPCODE_READ)
            return FALSE;
        if (board != NULL && t.mOpCode[i] == I2C_OPCODE_WRITE) {
            scale_board_frame(board, buf, len);
        } else if (board != NULL) {
            scale_board_read(board, buf, len);
        } else if (t.mOpCode[i] == I2C_OPCODE_WRITE) {
            if (len == 0)
                continue;
            m->pointer[addr] = buf[0];
            for (j = 1; j < len; j++)
                m->reg[addr][m->pointer[addr]++] = buf[j];
        } else {
            for (j = 0; j < len; j++)
                buf[j] = m->reg[addr][m->pointer[addr]++];
        }
    }
    memcpy(in, &t, sizeof t);
    if (out != NULL && outSize >= sizeof t) {
        memcpy(out, &t, sizeof t);
        *ret = sizeof t;
    }
    return t.mErrorCode == 0;
}

CE_EXPORT BOOL DeviceIoControl(intptr_t hDevice, DWORD ioControlCode, void *inBuffer, DWORD inBufferSize,
                               void *outBuffer, DWORD outBufferSize, DWORD *bytesReturned, void *overlapped)
{
    DWORD function = (ioControlCode >> 2) & 0xFFF;
    DWORD ret = 0, op = 0xFFFF;
    BOOL ok = FALSE;
    int error = ERROR_INVALID_PARAMETER;
    device *d;
    (void)overlapped;

    pthread_mutex_lock(&dev_lock);
    d = handle_device(hDevice);
    if (d == NULL) {
        pthread_mutex_unlock(&dev_lock);
        ce_set_last_error(ERROR_INVALID_HANDLE);
        return FALSE;
    }
    if ((ioControlCode >> 16) == FILE_DEVICE_UNKNOWN) {
        switch (d->kind) {
        case KIND_FIELDBUS:
            if (function >= 0x890 && function <= 0x89F)
                op = function - 0x890;
            ok = fieldbus_ioctl(d, op, inBuffer, inBufferSize, outBuffer, outBufferSize, &ret);
            break;
        case KIND_CPLD: {
            DWORD base = is_xx50() ? 2144 : 2128;
            DWORD last = is_xx50() ? 11 : 13;
            if (function >= base && function <= base + last)
                op = function - base;
            ok = cpld_ioctl(d, op, inBuffer, inBufferSize, outBuffer, outBufferSize, &ret);
            break;
        }
        case KIND_GPIO:
            if (function >= 2080 && function <= 2095)
                op = function - 2080;
            else if (function >= 2064 && function <= 2079)
                op = function - 2064;
            ok = gpio_ioctl(d, op, inBuffer, inBufferSize, outBuffer, outBufferSize, &ret);
            break;
        case KIND_I2C:
            if (function == 0x810 || function == 0x820)
                op = 0;
            ok = i2c_ioctl(d, op, inBuffer, inBufferSize, outBuffer, outBufferSize, &ret, &error);
            break;
        default:
            break;
        }
    }
    pthread_mutex_unlock(&dev_lock);
    if (bytesReturned != NULL)
        *bytesReturned = ret;
    if (!ok)
        ce_set_last_error(op == 0xFFFF ? ERROR_NOT_SUPPORTED : error);
    return ok;
}
