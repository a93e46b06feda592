/*
 * Stand-in for SQFlash.dll, the vendor library of SQFlash ("SQF-" model) drives. It answers
 * with SQFlib.ErrorCode values for the simulated drives of drives.h. Access codes are kept in
 * memory per serial number, starting from the drive file's "code" line. Built as libSQFlash.so,
 * which Mono loads for "SQFlash.dll".
 */
#include "drives.h"

enum {
    Success = 0, SizeTooSmall = -5, NotFoundDisk = -10, InvalidSQFlash = -11,
    UnsupportedFeature = -20, AccessCodeExist = 10, AccessCodeNotExist = 11, AccessCodeNotMatch = 12
};

static struct { char serial[32]; char code[64]; } codes[64];
static int code_count;

/* Finds the SQFlash drive at index and its access code, or returns why there is none. */
static int open_drive(int index, Drive **drive, char **code)
{
    if (index < 0 || index >= load_drives()) return NotFoundDisk;
    *drive = &drives[index];
    if (strncmp((*drive)->model, "SQF-", 4) != 0) return InvalidSQFlash;
    int i = 0;
    while (i < code_count && strcmp(codes[i].serial, (*drive)->serial) != 0) i++;
    if (i == code_count && code_count < 64) {
        strcpy(codes[i].serial, (*drive)->serial);
        strcpy(codes[i].code, (*drive)->code);
        code_count++;
    }
    *code = codes[i].code;
    return Success;
}

static void store(char *code, const char *value)
{
    snprintf(code, sizeof codes[0].code, "%s", value ? value : "");
}

int SQFlash_SendAccessCode(int index, const char *serialnumber)
{
    Drive *d;
    char *code;
    int ret = open_drive(index, &d, &code);
    if (ret != Success) return ret;
    if (!*code) return AccessCodeNotExist;
    return strcmp(code, serialnumber ? serialnumber : "") == 0 ? Success : AccessCodeNotMatch;
}

int SQFlash_SetAccessCode(int index, const char *serialnumber)
{
    Drive *d;
    char *code;
    int ret = open_drive(index, &d, &code);
    if (ret != Success) return ret;
    if (*code) return AccessCodeExist;
    store(code, serialnumber);
    return Success;
}

int SQFlash_ChangeAccessCode(int index, const char *orgsn, const char *newsn)
{
    int ret = SQFlash_SendAccessCode(index, orgsn);
    Drive *d;
    char *code;
    if (ret != Success) return ret;
    open_drive(index, &d, &code);
    store(code, newsn);
    return Success;
}

int SQFlash_ReadVendorSMARTAttributes(int index, unsigned int *attr, int size)
{
    Drive *d;
    char *code;
    int ret = open_drive(index, &d, &code);
    if (ret != Success) return ret;
    if (!d->has_vendor) return UnsupportedFeature;
    if (size < (int)sizeof d->vendor) return SizeTooSmall;
    memcpy(attr, d->vendor, sizeof d->vendor);
    return Success;
}
