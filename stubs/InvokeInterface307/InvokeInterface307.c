/* Stand-in for the KAMAVA T307 door-lock encoder's SDK (LockDlls\InvokeInterface307.dll): the card on the
   encoder is the file InvokeInterface307.card beside this library; a guest card written is kept there and
   read back, destroying it empties the card. */
#include "../LockCard/card.h"
#include <stdint.h>

typedef struct {
    uint32_t RoomAddr;
    uint16_t isEmpty, Year, Mon, Day, Hour, Num, ExpireMode, ExpireValue, isDisable, Reserved1, Reserved2, Reserved3;
} CardInfo;

static int last_errno;

static int fail(int err)
{
    last_errno = err;
    return -1;
}

int CreateGuestCard(const char *PortName, const unsigned char *agentId, CardInfo *pInfo)
{
    FILE *f = card_open("InvokeInterface307.card", "w");
    if (!f)
        return fail(2);
    fprintf(f, "%u %hu %hu %hu %hu %hu %hu %hu %hu %hu\n", pInfo->RoomAddr, pInfo->isEmpty, pInfo->Year, pInfo->Mon,
            pInfo->Day, pInfo->Hour, pInfo->Num, pInfo->ExpireMode, pInfo->ExpireValue, pInfo->isDisable);
    fclose(f);
    return 0;
}

int ReadGuestCardInfo(const char *PortName, CardInfo *pInfo)
{
    FILE *f = card_open("InvokeInterface307.card", "r");
    if (!f)
        return fail(1);
    int n = fscanf(f, "%u %hu %hu %hu %hu %hu %hu %hu %hu %hu", &pInfo->RoomAddr, &pInfo->isEmpty, &pInfo->Year,
                   &pInfo->Mon, &pInfo->Day, &pInfo->Hour, &pInfo->Num, &pInfo->ExpireMode, &pInfo->ExpireValue,
                   &pInfo->isDisable);
    fclose(f);
    return n == 10 ? 0 : fail(1);
}

int DestroyGuestCard(const char *PortName, const unsigned char *agentId)
{
    char path[4096];
    card_path(path, sizeof path, "InvokeInterface307.card");
    remove(path);
    return 0;
}

int GetLastErrno(void)
{
    return last_errno;
}

void StrErrno(int nErrno, char *Str, int lenOfStr)
{
    snprintf(Str, lenOfStr, "%s", nErrno == 1 ? "空卡" : nErrno == 2 ? "写卡失败" : "未知错误");
}
