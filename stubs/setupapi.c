/* Stand-in for Windows SetupAPI (setupapi.dll), which this machine lacks: the present ports of the
 * Ports device setup class are the friendly names in the setting SETUPAPI_PORTS, separated by ';'.
 * Built as libsetupapi.so, which Mono loads for DllImport("setupapi.dll"). */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef struct
{
    uint32_t cbSize;
    unsigned char ClassGuid[16];
    uint32_t DevInst;
    void *Reserved;
} SP_DEVINFO_DATA;

typedef struct
{
    char *names;
    uint32_t count;
    char *name[64];
} DEVINFO_SET;

/* {4d36e978-e325-11ce-bfc1-08002be10318} as it lies in memory. */
static const unsigned char GUID_DEVCLASS_PORTS[16] = { 0x78, 0xe9, 0x36, 0x4d, 0x25, 0xe3, 0xce, 0x11, 0xbf, 0xc1, 0x08, 0x00, 0x2b, 0xe1, 0x03, 0x18 };

void *SetupDiGetClassDevsW(const unsigned char *ClassGuid, const uint16_t *Enumerator, void *hwndParent, uint32_t Flags)
{
    DEVINFO_SET *set = calloc(1, sizeof(DEVINFO_SET));
    const char *ports = getenv("SETUPAPI_PORTS");
    set->names = strdup(ports && memcmp(ClassGuid, GUID_DEVCLASS_PORTS, 16) == 0 ? ports : "");
    for (char *p = strtok(set->names, ";"); p && set->count < 64; p = strtok(NULL, ";"))
        set->name[set->count++] = p;
    return set;
}

int SetupDiEnumDeviceInfo(DEVINFO_SET *set, uint32_t MemberIndex, SP_DEVINFO_DATA *DeviceInfoData)
{
    if (MemberIndex >= set->count || DeviceInfoData->cbSize != sizeof(SP_DEVINFO_DATA))
        return 0;
    memcpy(DeviceInfoData->ClassGuid, GUID_DEVCLASS_PORTS, 16);
    DeviceInfoData->DevInst = MemberIndex;
    return 1;
}

/* Writes the friendly name (SPDRP_FRIENDLYNAME, 0x0C) as UTF-16 with its terminating zero. */
int SetupDiGetDeviceRegistryPropertyW(DEVINFO_SET *set, SP_DEVINFO_DATA *DeviceInfoData, uint32_t Property, uint32_t *PropertyRegDataType, unsigned char *PropertyBuffer, uint32_t PropertyBufferSize, uint32_t *RequiredSize)
{
    if (Property != 0x0C || DeviceInfoData->DevInst >= set->count)
        return 0;
    const char *name = set->name[DeviceInfoData->DevInst];
    uint32_t size = (strlen(name) + 1) * 2;
    *PropertyRegDataType = 1; /* REG_SZ */
    *RequiredSize = size;
    if (PropertyBuffer == NULL || PropertyBufferSize < size)
        return 0;
    for (uint32_t i = 0; i < size / 2; i++)
    {
        PropertyBuffer[2 * i] = (unsigned char)name[i];
        PropertyBuffer[2 * i + 1] = 0;
    }
    return 1;
}

int SetupDiDestroyDeviceInfoList(DEVINFO_SET *set)
{
    free(set->names);
    free(set);
    return 1;
}
