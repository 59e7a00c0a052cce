/* Stand-in for the document-scanner OCR SDK idcarddll.dll (and kernel32's LoadLibrary, which Mono lacks):
   the "scanner" holds the document that lies in the folder named by IDCARD_DOC (else ScanDoc): card.txt gives
   the fields of IDCARD_ALL, one line each in its order (name, sex, people, birthday, address, signdate,
   validterm, number, other), card.jpg the card image and head.jpg the portrait, copied to the files asked for. */
#include <dlfcn.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct {
    char name[40], sex[10], people[20], birthday[50], address[200], signdate[50], validterm[10], number[40], other[100];
} IDCARD_ALL;

/* Paths come with Windows separators. */
static const char *path(const char *p, char *buf)
{
    snprintf(buf, 4096, "%s", p);
    for (char *c = buf; *c; c++) if (*c == '\\') *c = '/';
    return buf;
}

static FILE *doc(const char *name, char *buf)
{
    const char *dir = getenv("IDCARD_DOC");
    snprintf(buf, 4096, "%s/%s", dir ? dir : "ScanDoc", name);
    return fopen(buf, "rb");
}

static int copy(const char *name, const char *to)
{
    char buf[4096];
    FILE *in = doc(name, buf), *out;
    size_t n;
    if (!in) return 0;
    out = fopen(path(to, buf), "wb");
    if (out) while ((n = fread(buf, 1, sizeof buf, in)) > 0) fwrite(buf, 1, n, out);
    fclose(in);
    return out && fclose(out) == 0;
}

/* A name without a folder is the file in the current folder, as LoadLibrary finds it there. */
int LoadLibrary(const char *file)
{
    char buf[4096], full[PATH_MAX];
    return realpath(path(file, buf), full) && dlopen(full, RTLD_NOW) != NULL;
}

int LoadIdcardLibrary(void) { return 0; }

/* 1: no document in the scanner; 3: its images could not be written. */
int RecogIdcardExALL(const char *imgfile, IDCARD_ALL *card, int save, int handPrint, int content, const char *headfile, short button)
{
    char buf[4096], *fields[] = { card->name, card->sex, card->people, card->birthday, card->address,
        card->signdate, card->validterm, card->number, card->other };
    int sizes[] = { 40, 10, 20, 50, 200, 50, 10, 40, 100 };
    FILE *f = doc("card.txt", buf);
    if (!f) return 1;
    memset(card, 0, sizeof *card);
    for (int i = 0; i < 9 && fgets(buf, sizeof buf, f); i++)
    {
        buf[strcspn(buf, "\r\n")] = 0;
        strncpy(fields[i], buf, sizes[i] - 1);
    }
    fclose(f);
    return copy("card.jpg", imgfile) && copy("head.jpg", headfile) ? 0 : 3;
}
