/*
 * Stand-in for the terminal's scale boards on the I2C bus (part of the coredll stand-in's I2C1:
 * device, devices.c). A plain board: it answers the command frames of TestDxxx's option_scale and
 * remembers what is written to it.
 */
#ifndef CE_SCALEBOARD_H
#define CE_SCALEBOARD_H

#include <stdint.h>

/* Bus addresses a board can take (its scale number). */
#define SCALE_BOARD_FIRST_ADDRESS 1
#define SCALE_BOARD_LAST_ADDRESS 9
#define SCALE_BOARD_MAX_CELLS 12
#define SCALE_BOARD_MAX_PARAMS 16
#define SCALE_BOARD_MAX_DATA 32

typedef struct {
    char serial[SCALE_BOARD_MAX_DATA + 1];
    uint8_t address;      /* stored address, taken when the cells are powered off and on */
    uint8_t live_address; /* address the cell answers under */
    uint8_t flash;        /* flash programming on: the cell takes no writes */
    float coefficient;
    int32_t baud;
} scale_cell;

typedef struct {
    char section[16];
    char key[16];
    char value[SCALE_BOARD_MAX_DATA + 1];
} scale_param;

typedef struct {
    uint8_t address;        /* bus address, 0 when no board is fitted */
    uint8_t pending_number; /* scale number written, taken as the address at the next reset */
    uint8_t status;
    uint8_t cell_count;
    char serial[SCALE_BOARD_MAX_DATA + 1];
    char dip_switch[9];
    char release[SCALE_BOARD_MAX_DATA + 1];
    scale_param param[SCALE_BOARD_MAX_PARAMS];
    scale_cell cell[SCALE_BOARD_MAX_CELLS];
    uint8_t reply[SCALE_BOARD_MAX_DATA + 1]; /* [len, len data bytes], read after a frame */
} scale_board;

/* A board as it leaves the factory, at bus address address. */
void scale_board_power_up(scale_board *b, uint8_t address);

/* A write to the board: one command frame [command, n, n parameter bytes]. */
void scale_board_frame(scale_board *b, const uint8_t *frame, uint32_t len);

/* A read from the board: the reply to the last frame, zeros past its end. */
void scale_board_read(const scale_board *b, uint8_t *buf, uint32_t len);

#endif
