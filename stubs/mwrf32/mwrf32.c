/* Stand-in for the Mingwah (明华) IC-card reader library mwrf32.dll that ICCard's MH driver calls.
 * A blank Mifare card always lies on the reader; the card (64 blocks of 16 bytes) is kept in a file:
 * the one named by MWRF32_CARD, else mwrf32.card beside this library. A write stores a block, a read
 * returns it. Every call answers 0 (success); usb_init and rf_init give the device handle 1. */
#include "../LockCard/card.h"
#include <stdlib.h>

#define BLOCKS 64
static unsigned char card[BLOCKS * 16];

static FILE *open_card(const char *mode)
{
    const char *env = getenv("MWRF32_CARD");
    return env && *env ? fopen(env, mode) : card_open("mwrf32.card", mode);
}

static void load(void)
{
    FILE *f = open_card("rb");
    memset(card, 0, sizeof card);
    if (f)
    {
        if (fread(card, 1, sizeof card, f)) {}
        fclose(f);
    }
}

static short save(void)
{
    FILE *f = open_card("wb");
    if (!f)
        return 1;
    fwrite(card, 1, sizeof card, f);
    return fclose(f) == 0 ? 0 : 1;
}

int usb_init(void) { return 1; }
int rf_init(short port, int baud) { return 1; }
short rf_exit(int icdev) { return 0; }
short rf_reset(int icdev, int msec) { return 0; }
short rf_beep(int icdev, short msec) { return 0; }
short rf_halt(int icdev) { return 0; }
short rf_load_key(int icdev, int mode, int secnr, unsigned char *key) { return 0; }
short rf_load_key_hex(int icdev, unsigned char mode, unsigned char secnr, char *key) { return 0; }
short rf_authentication(int icdev, int mode, int secnr) { return 0; }

short rf_request(int icdev, unsigned char mode, unsigned short *tagtype)
{
    *tagtype = 4; /* Mifare S50 */
    return 0;
}

/* The serial number is the first four bytes of block 0. */
short rf_anticoll(int icdev, int bcnt, unsigned int *snr)
{
    load();
    memcpy(snr, card, 4);
    return 0;
}

short rf_select(int icdev, unsigned int snr, unsigned char *size)
{
    *size = 8;
    return 0;
}

/* Reads block adr as text (at most 16 characters). */
short rf_read(int icdev, int adr, char *data)
{
    if (adr < 0 || adr >= BLOCKS)
        return 1;
    load();
    memcpy(data, card + adr * 16, 16);
    data[16] = 0;
    return 0;
}

/* Writes text of at most 16 characters into block adr. */
short rf_write(int icdev, int adr, const char *data)
{
    if (adr < 0 || adr >= BLOCKS)
        return 1;
    load();
    memset(card + adr * 16, 0, 16);
    strncpy((char *)card + adr * 16, data, 16);
    return save();
}

short hex_a(const unsigned char *hex, char *asc, int len)
{
    int i;
    for (i = 0; i < len; i++)
        sprintf(asc + 2 * i, "%02X", hex[i]);
    return 0;
}

short a_hex(const char *asc, unsigned char *hex, int len)
{
    int i;
    unsigned int b;
    for (i = 0; i + 1 < len; i += 2)
    {
        if (sscanf(asc + i, "%2x", &b) != 1)
            return 1;
        hex[i / 2] = (unsigned char)b;
    }
    return 0;
}

/* Block adr as 32 hexadecimal digits. */
short rf_read_hex(int icdev, int adr, char *data)
{
    if (adr < 0 || adr >= BLOCKS)
        return 1;
    load();
    hex_a(card + adr * 16, data, 16);
    return 0;
}

short rf_write_hex(int icdev, int adr, const char *data)
{
    unsigned char block[16];
    if (adr < 0 || adr >= BLOCKS || a_hex(data, block, 32))
        return 1;
    load();
    memcpy(card + adr * 16, block, 16);
    return save();
}
