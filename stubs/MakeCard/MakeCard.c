/* Stand-in for the smart lock 4.0 encoder's SDK (LockDlls\MakeCard.dll): the card on the encoder is the file
   MakeCard.card beside this library. A guest card written is kept there; the door-open record read back is
   that card's building, room, card ID and end time. 1 = ok, -1 = no card, -6 = port not open. */
#include "../LockCard/card.h"
#include <time.h>

static int port_open;

short SelectDoorLockType(short DT) { return 1; }
short MakeCardOpenPort(short Port) { port_open = 1; return 1; }
short MakeCardClosePort(short Port) { port_open = 0; return 1; }
short ReadSystemPas(short *Password) { return port_open ? 1 : -6; }
short SystemInitialization(short *Password) { return port_open ? 1 : -6; }
short GetBeep(void) { return port_open ? 1 : -6; }

short NewCardInit(short *Rom, short CardType)
{
    if (!port_open)
        return -6;
    long id = (long)time(NULL);
    for (int i = 7; i >= 0; i--, id /= 10)
        Rom[i] = (short)(id % 10);
    return 1;
}

short MakeGuestCard(short *Rom, short Building, unsigned char *Room, short *Start, short *End)
{
    if (!port_open)
        return -6;
    FILE *f = card_open("MakeCard.card", "w");
    if (!f)
        return -5;
    fprintf(f, "%hd %.6s", Building, (char *)Room);
    for (int i = 0; i < 8; i++) fprintf(f, " %hd", Rom[i]);
    for (int i = 0; i < 5; i++) fprintf(f, " %hd", Start[i]);
    for (int i = 0; i < 5; i++) fprintf(f, " %hd", End[i]);
    fprintf(f, "\n");
    fclose(f);
    return 1;
}

short ReadOneOpenDoorRecord(short *Building, short *Room, short *Kind, short *OpenTime, short *Rom)
{
    char room[8] = "";
    short start[5];
    if (!port_open)
        return -6;
    FILE *f = card_open("MakeCard.card", "r");
    if (!f)
        return -1;
    int n = fscanf(f, "%hd %7s", Building, room);
    for (int i = 0; i < 8; i++) n += fscanf(f, "%hd", &Rom[i]);
    for (int i = 0; i < 5; i++) n += fscanf(f, "%hd", &start[i]);
    for (int i = 0; i < 5; i++) n += fscanf(f, "%hd", &OpenTime[i]);
    fclose(f);
    if (n != 20)
        return -1;
    for (int i = 0; i < 6; i++)
        Room[i] = room[i] >= '0' && room[i] <= '9' ? room[i] - '0' : 0;
    Kind[0] = 1;
    return 1;
}
