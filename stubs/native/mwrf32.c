/*
 * Stand-in for the Mingwah RF card reader libraries mwrf32_USB.dll and mwrf32_COM.dll (a Mifare
 * 1K reader on USB or a serial port), which can't be had here. Built as libmwrf32.so; both DLL
 * names are mapped to it by MIROVIA.Fun.dll.config. It has only the entry points that
 * MIROVIA.Fun's HTRF_USB / HTRF_COM declare, and returns 0 for success as the reader does.
 *
 * The reader is always there. The card lying on it is the file named by the environment
 * variable MIROVIA_CARD_FILE: no variable or no file = no card (rf_card, rf_request and
 * rf_anticoll return 1, which HTRF reports as ERR_NOCARD). The file is text:
 *     snr 1273788135                           the card serial (decimal, or hex with 0x)
 *     7 000000000000FF078069FFFFFFFFFFFF       block number (0-63), then its 16 bytes in hex
 * Lines starting with '#' are skipped. Blocks not given are zero, except sector trailers
 * (blocks 3, 7, ... 63), which hold the factory keys FFFFFFFFFFFF. As on a Mifare card, a block
 * is read or written only after rf_authentication of its sector with the key loaded by
 * rf_load_key matching the trailer's key A (mode 0) or key B (mode 4). Writes are saved back
 * to the file, so the card keeps them. A new card as HTRF.MakeUseCard issues it carries HTRF's
 * initial key 000000000000 as key A of sectors 1-3 (lines "7 ...", "11 ...", "15 ...").
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>

#define BLOCKS 64

static uint8_t card[BLOCKS][16];
static uint32_t snr;
static int present, selected, halted;
static int auth_sector = -1;
static uint8_t keys[2][16][6];          /* keys loaded into the reader: [A/B][sector] */

static const char *card_file(void) { return getenv("MIROVIA_CARD_FILE"); }

static int hexval(int c)
{
    if (c >= '0' && c <= '9') return c - '0';
    if (c >= 'a' && c <= 'f') return c - 'a' + 10;
    if (c >= 'A' && c <= 'F') return c - 'A' + 10;
    return -1;
}

static int parse_hex(const char *s, uint8_t *out, int n)
{
    for (int i = 0; i < n; i++) {
        int h = hexval(s[2 * i]), l = h < 0 ? -1 : hexval(s[2 * i + 1]);
        if (l < 0) return -1;
        out[i] = (uint8_t)(h << 4 | l);
    }
    return 0;
}

/* Looks for the card on the reader: (re)reads the file. */
static int load_card(void)
{
    const char *path = card_file();
    FILE *f = path ? fopen(path, "r") : NULL;
    char line[256];
    present = 0;
    if (!f) return 0;
    memset(card, 0, sizeof card);
    for (int b = 3; b < BLOCKS; b += 4) {
        memset(card[b], 0xFF, 16);
        card[b][6] = 0xFF; card[b][7] = 0x07; card[b][8] = 0x80; card[b][9] = 0x69;
    }
    snr = 0;
    while (fgets(line, sizeof line, f)) {
        char hex[64];
        int b;
        if (line[0] == '#') continue;
        if (strncmp(line, "snr", 3) == 0)
            snr = (uint32_t)strtoul(line + 3, NULL, 0);
        else if (sscanf(line, "%d %63s", &b, hex) == 2 && b >= 0 && b < BLOCKS && strlen(hex) == 32)
            parse_hex(hex, card[b], 16);
    }
    fclose(f);
    present = 1;
    return 1;
}

static int save_card(void)
{
    const char *path = card_file();
    FILE *f = path ? fopen(path, "w") : NULL;
    if (!f) return -1;
    fprintf(f, "snr %u\n", snr);
    for (int b = 0; b < BLOCKS; b++) {
        fprintf(f, "%d ", b);
        for (int i = 0; i < 16; i++) fprintf(f, "%02X", card[b][i]);
        fputc('\n', f);
    }
    return fclose(f) == 0 ? 0 : -1;
}

static int block_ok(unsigned char addr)
{
    return present && selected && addr < BLOCKS && auth_sector == addr / 4;
}

int rf_init(int nComID, int nBaudrate) { (void)nComID; (void)nBaudrate; return 1; }
int rf_exit(int icdev) { (void)icdev; return 0; }
int rf_beep(int icdev, unsigned short msec) { (void)icdev; (void)msec; return 0; }

/* Switching the RF field off and on puts the card back to idle. */
short rf_reset(int icdev, unsigned short msec)
{
    (void)icdev; (void)msec;
    selected = halted = 0;
    auth_sector = -1;
    return 0;
}

short rf_request(int icdev, unsigned char mode, unsigned short *tagtype)
{
    (void)icdev;
    if (!load_card() || (halted && mode == 0)) return 1;
    *tagtype = 0x0004;                      /* Mifare 1K */
    return 0;
}

short rf_anticoll(int icdev, unsigned char bcnt, uint32_t *psnr)
{
    (void)icdev; (void)bcnt;
    if (!present) return 1;
    *psnr = snr;
    return 0;
}

short rf_select(int icdev, uint32_t nsnr, unsigned char *size)
{
    (void)icdev;
    if (!present || nsnr != snr) return 1;
    selected = 1;
    halted = 0;
    auth_sector = -1;
    *size = 0x08;
    return 0;
}

short rf_card(int icdev, unsigned char mode, uint32_t *psnr)
{
    unsigned short tag;
    unsigned char size;
    if (rf_request(icdev, mode, &tag) != 0) return 1;
    *psnr = snr;
    return rf_select(icdev, snr, &size);
}

short rf_load_key(int icdev, unsigned char mode, unsigned char sector, unsigned char *key)
{
    (void)icdev;
    if (sector >= 16 || (mode != 0 && mode != 4)) return 1;
    memcpy(keys[mode == 4][sector], key, 6);
    return 0;
}

short rf_load_key_hex(int icdev, unsigned char mode, unsigned char sector, unsigned char *hexkey)
{
    uint8_t key[6];
    if (parse_hex((const char *)hexkey, key, 6) != 0) return 1;
    return rf_load_key(icdev, mode, sector, key);
}

short rf_authentication(int icdev, unsigned char mode, unsigned char sector)
{
    (void)icdev;
    auth_sector = -1;
    if (!present || !selected || sector >= 16 || (mode != 0 && mode != 4)) return 1;
    if (memcmp(keys[mode == 4][sector], card[sector * 4 + 3] + (mode == 4 ? 10 : 0), 6) != 0) return 1;
    auth_sector = sector;
    return 0;
}

short rf_read(int icdev, unsigned char addr, unsigned char *data)
{
    (void)icdev;
    if (!block_ok(addr)) return 1;
    memcpy(data, card[addr], 16);
    if (addr % 4 == 3) memset(data, 0, 6);  /* key A never reads back */
    return 0;
}

short rf_read_hex(int icdev, unsigned char addr, unsigned char *hex)
{
    uint8_t data[16];
    short ret = rf_read(icdev, addr, data);
    if (ret != 0) return ret;
    for (int i = 0; i < 16; i++) {
        hex[2 * i] = "0123456789ABCDEF"[data[i] >> 4];
        hex[2 * i + 1] = "0123456789ABCDEF"[data[i] & 15];
    }
    return 0;
}

short rf_write(int icdev, unsigned char addr, unsigned char *data)
{
    (void)icdev;
    if (!block_ok(addr) || addr == 0) return 1;    /* block 0 holds the maker's data */
    memcpy(card[addr], data, 16);
    return save_card() == 0 ? 0 : 1;
}

short rf_write_hex(int icdev, unsigned char addr, unsigned char *hex)
{
    uint8_t data[16];
    if (parse_hex((const char *)hex, data, 16) != 0) return 1;
    return rf_write(icdev, addr, data);
}

/* Writes the sector trailer: key A, the access bytes made from B0..B3 (the C1 C2 C3 bits of
 * blocks 0..3 in bits 0..2 of each), BK, key B. */
short rf_changeb3(int icdev, unsigned char sector, unsigned char *keyA, unsigned char b0,
                  unsigned char b1, unsigned char b2, unsigned char b3, unsigned char bk,
                  unsigned char *keyB)
{
    unsigned char b[4] = { b0, b1, b2, b3 }, c1 = 0, c2 = 0, c3 = 0;
    uint8_t t[16];
    if (sector >= 16) return 1;
    for (int i = 0; i < 4; i++) {
        c1 |= (b[i] & 1) << i;
        c2 |= (b[i] >> 1 & 1) << i;
        c3 |= (b[i] >> 2 & 1) << i;
    }
    memcpy(t, keyA, 6);
    t[6] = (uint8_t)((~c2 & 15) << 4 | (~c1 & 15));
    t[7] = (uint8_t)(c1 << 4 | (~c3 & 15));
    t[8] = (uint8_t)(c3 << 4 | c2);
    t[9] = bk;
    memcpy(t + 10, keyB, 6);
    return rf_write(icdev, (unsigned char)(sector * 4 + 3), t);
}

/* HALT gets no answer from the card, so the reader reports success. */
short rf_halt(int icdev)
{
    (void)icdev;
    if (selected) halted = 1;
    selected = 0;
    auth_sector = -1;
    return 0;
}
