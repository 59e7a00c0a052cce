/* The card on the BiDa MF1 V5.7 encoder, shared by the stand-ins btlock73L.c and WriteDll.c: the file
   BiDa.card beside the library, one line: lock number, guest serial, begin and end (yyMMddHHmm). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>

static void card_path(char *path, size_t n)
{
    Dl_info info;
    dladdr((void *)card_path, &info);
    snprintf(path, n, "%s", info.dli_fname);
    char *slash = strrchr(path, '/');
    snprintf(slash ? slash + 1 : path, n - (slash ? slash + 1 - path : 0), "BiDa.card");
}
