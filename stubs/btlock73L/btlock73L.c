/* Stand-in for the BiDa MF1 V5.7 reader SDK (btlock73L.dll): reads back the card that WriteDll.c keeps
   in BiDa.card; 0 = ok, 2 = no card. */
#include "../LockCard/card.h"
#include <time.h>

int Read_Guest_Card(unsigned char Port, unsigned char ReaderType, unsigned char SectorNo, char *HotelPwd,
                    unsigned int ClientID, int *CardNo, int *GuestSN, int *GuestIdx, char *DoorID, char *SuitDoor,
                    char *PubDoor, char *BeginTime, char *EndTime)
{
    char lockno[64], beg[16], end[16];
    FILE *f = card_open("BiDa.card", "r");
    if (!f)
        return 2;
    int n = fscanf(f, "%63s %d %15s %15s", lockno, GuestSN, beg, end);
    fclose(f);
    if (n != 4)
        return 2;
    *CardNo = *GuestSN;
    *GuestIdx = 1;
    snprintf(DoorID, 7, "%s", lockno);
    SuitDoor[0] = PubDoor[0] = 0;
    snprintf(BeginTime, 11, "%s", beg);
    snprintf(EndTime, 11, "%s", end);
    return 0;
}

int SerialNo_FromNow(void)
{
    return (int)(time(NULL) % 100000000);
}

int Reader_Alarm(unsigned char Port, unsigned char ReaderType, unsigned char AlarmCount)
{
    return 0;
}
