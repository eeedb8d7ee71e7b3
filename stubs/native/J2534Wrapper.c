/* Stand-in for J2534Wrapper.dll, the native wrapper around a J2534 pass-thru vehicle interface that
   TormeTra.cs imports, with the exports and signatures declared there. A plain stand-in: every call
   succeeds (status 0), the device and the channel opened get id 1, readings are zero, no trouble
   code is stored, and IdentifyProtocol reports ISO 15765 (CAN, J2534 protocol id 6). */
#include <stdint.h>
#include <string.h>

#define STATUS_NOERROR 0
#define ISO15765 6

uint32_t LoadDLL(const char *dllToLoad) { return STATUS_NOERROR; }

void UnloadDLL(void) { }

uint32_t OpenDevice(uint32_t *device)
{
    *device = 1;
    return STATUS_NOERROR;
}

uint32_t CloseDevice(uint32_t device) { return STATUS_NOERROR; }

uint32_t IOcontrolVolt(uint32_t device, int voltageToRead, uint32_t *voltage)
{
    *voltage = 0;
    return STATUS_NOERROR;
}

uint32_t Connect(uint32_t deviceId, uint32_t protocolId, uint32_t flags, uint32_t baudRate, uint32_t *channelId)
{
    *channelId = 1;
    return STATUS_NOERROR;
}

uint32_t StartMsgFilter(uint32_t channelId, uint32_t protocolId) { return STATUS_NOERROR; }

uint32_t SendPID(uint32_t channelId, uint32_t protocol, uint8_t mode, uint8_t pid, uint8_t *data, double *returnValue, uint8_t english)
{
    *returnValue = 0;
    return STATUS_NOERROR;
}

uint32_t Disconnect(uint32_t channelId) { return STATUS_NOERROR; }

void GetError(char *error) { strcpy(error, "No error"); }

/* protocolName: the caller's 32-byte buffer. */
uint32_t IdentifyProtocol(uint32_t device, uint32_t *protocol, uint8_t *protocolName, uint32_t *protocolFlags)
{
    *protocol = ISO15765;
    strcpy((char *)protocolName, "ISO15765");
    *protocolFlags = 0;
    return STATUS_NOERROR;
}

uint32_t ReadDTC(uint32_t channelId, uint32_t protocol, uint8_t *data, uint8_t *mil, uint32_t *number)
{
    *mil = 0;
    *number = 0;
    return STATUS_NOERROR;
}

uint32_t ClearDTC(uint32_t channelId, uint32_t protocol) { return STATUS_NOERROR; }

uint32_t FreezeFrame(uint32_t channelId, uint32_t protocol, double *freezeFrameData, uint8_t *supportedPIDs, uint8_t *dtcValue, uint32_t *numberOfPIDs, uint8_t english)
{
    *numberOfPIDs = 0;
    return STATUS_NOERROR;
}
