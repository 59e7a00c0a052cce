/* The card held by the door-lock encoder stand-ins (InvokeInterface307, btlock73L/WriteDll, MakeCard) and the
   IC-card reader stand-in (mwrf32): a small file named name beside the library itself. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>

static void card_path(char *path, size_t n, const char *name)
{
    Dl_info info;
    dladdr((void *)card_path, &info);
    snprintf(path, n, "%s", info.dli_fname);
    char *slash = strrchr(path, '/');
    snprintf(slash ? slash + 1 : path, n - (slash ? slash + 1 - path : 0), "%s", name);
}

static FILE *card_open(const char *name, const char *mode)
{
    char path[4096];
    card_path(path, sizeof path, name);
    return fopen(path, mode);
}
