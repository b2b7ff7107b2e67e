/*
 * Stand-in for the terminal's scale boards on the I2C bus: a plain board that answers the frames
 * of TestDxxx's option_scale (the command table at the top of option_scale.cs) and remembers what is
 * written to it. A write to the board is one frame [command, n, n parameter bytes]; the reads
 * that follow return [len, len data bytes]. Numbers travel big-endian, texts as ASCII without a
 * terminator, parameter names and values written as zero-terminated texts.
 *
 * A fresh board has an unset serial number ("0000": four characters or fewer is unset), DIP
 * switch "0000", firmware release "491040 1.00" (a digital-cell board), four digital cells at
 * addresses 1 to 4 (serial numbers DC<board><cell>, coefficient 1, 38400 baud) and the parameter
 * BILAN/BAUD 38400. A scale number written takes effect as the board's bus address at the next
 * reset; a cell address written takes effect when the cells are powered off and on. A command
 * the board does not know, or one for a cell it does not have, gets an empty reply.
 */
#include "scaleboard.h"

#include <stdio.h>
#include <string.h>

#define CMD_SERIAL_NUMBER 0x01
#define CMD_DIP_SWITCH 0x02
#define CMD_FIRMWARE_RELEASE 0x03
#define CMD_CELLS_AND_STATUS 0x04
#define CMD_PARAMETER 0x05
#define CMD_WRITE_SERIAL_NUMBER 0x70
#define CMD_WRITE_SCALE_NUMBER 0x71
#define CMD_WRITE_PARAMETER 0x72
#define CMD_DEFAULT_PARAMETERS 0x73
#define CMD_CELL 0x7F
#define CMD_RESET 0x8F

#define CELL_SERIAL_NUMBER 0x01
#define CELL_ADDRESS 0x02
#define CELL_STATUS 0x03
#define CELL_COEFFICIENT 0x04
#define CELL_BAUD_RATE 0x05
#define CELL_FLASH_PROGRAMMING 0x10
#define CELL_WRITE 0x40
#define CELL_POWER_CYCLE 0x41

#define DEFAULT_CELLS 4
#define DEFAULT_BAUD 38400

static void reply_data(scale_board *b, const void *data, uint32_t len)
{
    if (len > SCALE_BOARD_MAX_DATA)
        len = SCALE_BOARD_MAX_DATA;
    memset(b->reply, 0, sizeof b->reply);
    b->reply[0] = (uint8_t)len;
    memcpy(b->reply + 1, data, len);
}

static void reply_text(scale_board *b, const char *text)
{
    reply_data(b, text, (uint32_t)strlen(text));
}

static void reply_done(scale_board *b, int ok)
{
    uint8_t v = ok ? 1 : 0;
    reply_data(b, &v, 1);
}

static void reply_u32(scale_board *b, uint32_t v)
{
    uint8_t d[4] = { (uint8_t)(v >> 24), (uint8_t)(v >> 16), (uint8_t)(v >> 8), (uint8_t)v };
    reply_data(b, d, 4);
}

static uint32_t get_u32(const uint8_t *p)
{
    return ((uint32_t)p[0] << 24) | ((uint32_t)p[1] << 16) | ((uint32_t)p[2] << 8) | p[3];
}

static uint32_t float_bits(float f)
{
    uint32_t v;
    memcpy(&v, &f, sizeof v);
    return v;
}

static float bits_float(uint32_t v)
{
    float f;
    memcpy(&f, &v, sizeof f);
    return f;
}

/*
 * Splits the zero-terminated texts of a parameter frame into out (at most max of them, each
 * shorter than size). Returns how many there were, -1 when one does not fit or is not terminated.
 */
static int split_texts(const uint8_t *p, uint32_t len, char out[][SCALE_BOARD_MAX_DATA + 1], int max)
{
    int n = 0;
    uint32_t start = 0, i;
    for (i = 0; i < len; i++) {
        if (p[i] != 0)
            continue;
        if (n == max || i - start > SCALE_BOARD_MAX_DATA)
            return -1;
        memcpy(out[n], p + start, i - start);
        out[n][i - start] = '\0';
        n++;
        start = i + 1;
    }
    return start == len ? n : -1;
}

static scale_param *find_param(scale_board *b, const char *section, const char *key, int add)
{
    int i;
    for (i = 0; i < SCALE_BOARD_MAX_PARAMS; i++)
        if (b->param[i].key[0] != '\0' && strcmp(b->param[i].section, section) == 0 && strcmp(b->param[i].key, key) == 0)
            return &b->param[i];
    if (!add || strlen(section) >= sizeof b->param[0].section || strlen(key) >= sizeof b->param[0].key || key[0] == '\0')
        return NULL;
    for (i = 0; i < SCALE_BOARD_MAX_PARAMS; i++) {
        if (b->param[i].key[0] == '\0') {
            snprintf(b->param[i].section, sizeof b->param[i].section, "%s", section);
            snprintf(b->param[i].key, sizeof b->param[i].key, "%s", key);
            return &b->param[i];
        }
    }
    return NULL;
}

static void default_params(scale_board *b)
{
    memset(b->param, 0, sizeof b->param);
    snprintf(find_param(b, "BILAN", "BAUD", 1)->value, sizeof b->param[0].value, "%d", DEFAULT_BAUD);
}

void scale_board_power_up(scale_board *b, uint8_t address)
{
    int i;
    memset(b, 0, sizeof *b);
    b->address = address;
    snprintf(b->serial, sizeof b->serial, "0000");
    snprintf(b->dip_switch, sizeof b->dip_switch, "0000");
    snprintf(b->release, sizeof b->release, "491040 1.00");
    b->cell_count = DEFAULT_CELLS;
    for (i = 0; i < DEFAULT_CELLS; i++) {
        scale_cell *c = &b->cell[i];
        snprintf(c->serial, sizeof c->serial, "DC%02u%02d", address, i + 1);
        c->address = c->live_address = (uint8_t)(i + 1);
        c->coefficient = 1.0f;
        c->baud = DEFAULT_BAUD;
    }
    default_params(b);
}

/* Cell commands: p = [sub-command, cell, data]. */
static void cell_command(scale_board *b, const uint8_t *p, uint32_t n)
{
    scale_cell *c;
    uint8_t sub;
    int i;

    if (n < 2) {
        reply_data(b, NULL, 0);
        return;
    }
    if (p[0] == CELL_POWER_CYCLE) {
        for (i = 0; i < b->cell_count; i++)
            b->cell[i].live_address = b->cell[i].address;
        reply_done(b, 1);
        return;
    }
    if (p[1] < 1 || p[1] > b->cell_count) {
        reply_data(b, NULL, 0);
        return;
    }
    sub = p[0];
    c = &b->cell[p[1] - 1];
    p += 2;
    n -= 2;
    switch (sub) {
    case CELL_SERIAL_NUMBER:
        reply_text(b, c->serial);
        break;
    case CELL_ADDRESS:
        reply_data(b, &c->address, 1);
        break;
    case CELL_STATUS: {
        uint8_t status[7] = { 1, 0, 0, 0, 0, 0, c->live_address };
        reply_data(b, status, sizeof status);
        break;
    }
    case CELL_COEFFICIENT:
        reply_u32(b, float_bits(c->coefficient));
        break;
    case CELL_BAUD_RATE:
        reply_u32(b, (uint32_t)c->baud);
        break;
    case CELL_FLASH_PROGRAMMING:
        if (n < 1) {
            reply_done(b, 0);
            break;
        }
        c->flash = p[0] != 0;
        reply_done(b, 1);
        break;
    case CELL_WRITE:
        if (c->flash || n < 2) {
            reply_done(b, 0);
        } else if (p[0] == CELL_ADDRESS) {
            if (p[1] < 128)
                c->address = p[1];
            reply_done(b, p[1] < 128);
        } else if (p[0] == CELL_COEFFICIENT && n >= 5) {
            c->coefficient = bits_float(get_u32(p + 1));
            reply_done(b, 1);
        } else if (p[0] == CELL_BAUD_RATE && n >= 5 && (int32_t)get_u32(p + 1) > 0) {
            c->baud = (int32_t)get_u32(p + 1);
            reply_done(b, 1);
        } else {
            reply_done(b, 0);
        }
        break;
    default:
        reply_data(b, NULL, 0);
        break;
    }
}

void scale_board_frame(scale_board *b, const uint8_t *frame, uint32_t len)
{
    char texts[3][SCALE_BOARD_MAX_DATA + 1];
    const uint8_t *p = frame + 2;
    uint32_t n;

    if (len < 2 || frame[1] > len - 2) {
        reply_data(b, NULL, 0);
        return;
    }
    n = frame[1];
    switch (frame[0]) {
    case CMD_SERIAL_NUMBER:
        reply_text(b, b->serial);
        break;
    case CMD_DIP_SWITCH:
        reply_text(b, b->dip_switch);
        break;
    case CMD_FIRMWARE_RELEASE:
        reply_text(b, b->release);
        break;
    case CMD_CELLS_AND_STATUS: {
        uint8_t d[2] = { b->cell_count, b->status };
        reply_data(b, d, 2);
        break;
    }
    case CMD_PARAMETER: {
        scale_param *param = split_texts(p, n, texts, 2) == 2 ? find_param(b, texts[0], texts[1], 0) : NULL;
        if (param != NULL)
            reply_text(b, param->value);
        else
            reply_data(b, NULL, 0);
        break;
    }
    case CMD_WRITE_SERIAL_NUMBER:
        if (n > 0 && n <= SCALE_BOARD_MAX_DATA) {
            memcpy(b->serial, p, n);
            b->serial[n] = '\0';
        }
        reply_done(b, n > 0 && n <= SCALE_BOARD_MAX_DATA);
        break;
    case CMD_WRITE_SCALE_NUMBER: {
        int num = n == 2 ? (int16_t)((p[0] << 8) | p[1]) : 0;
        int ok = num >= SCALE_BOARD_FIRST_ADDRESS && num <= SCALE_BOARD_LAST_ADDRESS;
        if (ok)
            b->pending_number = (uint8_t)num;
        reply_done(b, ok);
        break;
    }
    case CMD_WRITE_PARAMETER: {
        scale_param *param = split_texts(p, n, texts, 3) == 3 ? find_param(b, texts[0], texts[1], 1) : NULL;
        if (param != NULL)
            snprintf(param->value, sizeof param->value, "%s", texts[2]);
        reply_done(b, param != NULL);
        break;
    }
    case CMD_DEFAULT_PARAMETERS:
        default_params(b);
        reply_done(b, 1);
        break;
    case CMD_CELL:
        cell_command(b, p, n);
        break;
    case CMD_RESET:
        /* A board restarting under a new number answers at its new address. */
        if (b->pending_number != 0)
            b->address = b->pending_number;
        b->pending_number = 0;
        reply_done(b, 1);
        break;
    default:
        reply_data(b, NULL, 0);
        break;
    }
}

void scale_board_read(const scale_board *b, uint8_t *buf, uint32_t len)
{
    uint32_t i;
    for (i = 0; i < len; i++)
        buf[i] = i < sizeof b->reply ? b->reply[i] : 0;
}
