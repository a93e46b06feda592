/*
 * Stand-in for DiskinfoLibrary.dll, which reads drive identity and SMART data from the hardware.
 * It fills the program's DiskInfo from the simulated drives of drives.h. Built as
 * libDiskinfoLibrary.so, which Mono loads for "DiskinfoLibrary.dll".
 */
#include <stdint.h>
#include "drives.h"

#pragma pack(push, 1)
typedef struct {
    uint8_t Id;
    uint16_t StatusFlags;
    uint8_t CurrentValue, WorstValue;
    uint8_t RawValue[6];
    uint8_t Reserved;
} SMART_ATTRIBUTE;

typedef struct {
    uint8_t Id, ThresholdValue;
    uint8_t Reserved[10];
} SMART_THRESHOLD;

typedef struct {
    char Model[64], Firmware[16], SerialNumber[32], Interface[32];
    SMART_ATTRIBUTE Smart_Attribute[30];
    SMART_THRESHOLD Smart_Threshold[30];
    int32_t PowerOnHours;
    uint32_t PowerOnCount;
    int32_t Temperature;
} DiskInfo;
#pragma pack(pop)

static void fill(DiskInfo *info, const Drive *d)
{
    memset(info, 0, sizeof *info);
    strcpy(info->Model, d->model);
    strcpy(info->Firmware, d->firmware);
    strcpy(info->SerialNumber, d->serial);
    strcpy(info->Interface, d->iface);
    for (int i = 0; i < d->nattr; i++) {
        SMART_ATTRIBUTE *a = &info->Smart_Attribute[i];
        a->Id = info->Smart_Threshold[i].Id = d->id[i];
        a->CurrentValue = d->current[i];
        a->WorstValue = d->worst[i];
        info->Smart_Threshold[i].ThresholdValue = d->threshold[i];
        for (int b = 0; b < 6; b++)
            a->RawValue[b] = (uint8_t)(d->raw[i] >> (8 * b));
        if (d->id[i] == 0x09) info->PowerOnHours = (int32_t)(uint32_t)d->raw[i];
        if (d->id[i] == 0x0C) info->PowerOnCount = (uint32_t)d->raw[i];
        if (d->id[i] == 0xC2) info->Temperature = (int32_t)(d->raw[i] & 0xFFFF);
    }
}

int GetDiskNumber(void)
{
    return load_drives();
}

/* The caller sizes the array from GetDiskNumber(). */
void CallInit(DiskInfo *diskinfo)
{
    int count = load_drives();
    for (int i = 0; i < count; i++)
        fill(&diskinfo[i], &drives[i]);
}

void GetSingleDiskInfo(int index, DiskInfo *diskinfo)
{
    if (index >= 0 && index < load_drives())
        fill(diskinfo, &drives[index]);
}
