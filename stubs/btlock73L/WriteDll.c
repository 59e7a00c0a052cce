/* Stand-in for the BiDa MF1 V5.7 card writer (WriteDll.dll): keeps the card written as one line, the lock
   number, guest serial, begin and end (yyMMddHHmm), in BiDa.card (see ../LockCard/card.h); 0 = ok,
   6 = write error. */
#include "../LockCard/card.h"

int WriteCard(int port, int cardtype, int SectorNo, const char *HotelPsw, unsigned int ClientID, const char *lockno,
              int GuestSer, const char *DoorID, const char *BDate, const char *EDate)
{
    FILE *f = card_open("BiDa.card", "w");
    if (!f)
        return 6;
    fprintf(f, "%s %d %s %s\n", lockno, GuestSer, BDate, EDate);
    fclose(f);
    return 0;
}
