/*
 * Stand-in support for the drive libraries (DiskinfoLibrary.dll, SQFlash.dll): these machines
 * have no drive hardware, so both stand-ins read simulated drives from a plain text file, again
 * at each call. Its path is $DRIVES_FILE, else the sample stubs/drives.txt (DRIVES_DEFAULT).
 *
 * One "drive" line starts each drive; the lines after it describe that drive:
 *   drive  <model> | <firmware> | <serial number> | <interface>
 *   attr   <id> <current> <worst> <threshold> <raw>    SMART attribute; raw is up to 48 bits
 *   vendor <MaxProgram> <AverageProgram> <EnduranceCheck> <PowerOnTime> <EccCount>
 *          <MaxReservedBlock> <CurrentReservedBlock> <GoodBlockRate> <EraseCount>
 *                                                      SQFlash vendor SMART values (optional)
 *   code   <access code>                               SQFlash access code (optional)
 * Numbers are decimal or 0x-prefixed hex. Blank lines and lines starting with # are skipped.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_DRIVES 32
#define MAX_ATTRS 30

typedef struct {
    char model[64], firmware[16], serial[32], iface[32];
    int nattr;
    unsigned char id[MAX_ATTRS], current[MAX_ATTRS], worst[MAX_ATTRS], threshold[MAX_ATTRS];
    unsigned long long raw[MAX_ATTRS];
    int has_vendor;
    unsigned int vendor[9];
    char code[64];
} Drive;

static Drive drives[MAX_DRIVES];

/* Copies the text of field up to '|' or the end, trimmed, into dst; returns past the '|'. */
static char *take_field(char *field, char *dst, size_t size)
{
    char *end = field + strcspn(field, "|\r\n");
    char *next = *end == '|' ? end + 1 : end;
    while (field < end && (*field == ' ' || *field == '\t')) field++;
    while (end > field && (end[-1] == ' ' || end[-1] == '\t')) end--;
    size_t len = (size_t)(end - field) < size - 1 ? (size_t)(end - field) : size - 1;
    memcpy(dst, field, len);
    dst[len] = '\0';
    return next;
}

/* Reads the drive file into drives[]; returns the drive count (0 when it can't be read). */
static int load_drives(void)
{
    const char *path = getenv("DRIVES_FILE");
    FILE *file = fopen(path && *path ? path : DRIVES_DEFAULT, "r");
    char line[512], word[16];
    int count = 0, offset;
    if (!file) return 0;
    while (fgets(line, sizeof line, file)) {
        if (sscanf(line, "%15s %n", word, &offset) < 1 || word[0] == '#') continue;
        char *rest = line + offset;
        Drive *d = count > 0 ? &drives[count - 1] : NULL;
        if (strcmp(word, "drive") == 0 && count < MAX_DRIVES) {
            d = &drives[count++];
            memset(d, 0, sizeof *d);
            rest = take_field(rest, d->model, sizeof d->model);
            rest = take_field(rest, d->firmware, sizeof d->firmware);
            rest = take_field(rest, d->serial, sizeof d->serial);
            take_field(rest, d->iface, sizeof d->iface);
        } else if (d && strcmp(word, "attr") == 0 && d->nattr < MAX_ATTRS) {
            unsigned int id, current, worst, threshold;
            unsigned long long raw;
            if (sscanf(rest, "%i %i %i %i %lli", &id, &current, &worst, &threshold, &raw) == 5) {
                d->id[d->nattr] = id;
                d->current[d->nattr] = current;
                d->worst[d->nattr] = worst;
                d->threshold[d->nattr] = threshold;
                d->raw[d->nattr++] = raw;
            }
        } else if (d && strcmp(word, "vendor") == 0) {
            unsigned int *v = d->vendor;
            d->has_vendor = sscanf(rest, "%i %i %i %i %i %i %i %i %i",
                &v[0], &v[1], &v[2], &v[3], &v[4], &v[5], &v[6], &v[7], &v[8]) == 9;
        } else if (d && strcmp(word, "code") == 0) {
            take_field(rest, d->code, sizeof d->code);
        }
    }
    fclose(file);
    return count;
}
