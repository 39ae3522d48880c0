/* Stand-in for mpusbapi.dll, Microchip's USB driver library that SMC5D's Core/Pic32USB.cs
 * P/Invokes (Cdecl). There is no USB board here: no device is attached. The device count is 0,
 * so Pic32USB.CONNECT gives false; an open gives INVALID_HANDLE_VALUE, and reads and writes
 * fail (MPUSB_FAIL, nothing transferred), which Pic32USB reports or throws as NotFound. */
#include <stdint.h>

#define MPUSB_FAIL 0
#define INVALID_HANDLE_VALUE ((void*)(intptr_t)-1)

int _MPUSBGetDeviceCount(const char* pVID_PID)
{
    return 0;
}

void* _MPUSBOpen(int instance, const char* pVID_PID, const char* pEP, int dwDir, int dwReserved)
{
    return INVALID_HANDLE_VALUE;
}

intptr_t _MPUSBRead(void* handle, void* pData, int32_t dwLen, int32_t* pLength, int32_t dwMilliseconds)
{
    *pLength = 0;
    return MPUSB_FAIL;
}

intptr_t _MPUSBWrite(void* handle, const void* pData, int32_t dwLen, int32_t* pLength, int32_t dwMilliseconds)
{
    *pLength = 0;
    return MPUSB_FAIL;
}

/* BOOL: closing a handle that was never opened fails. */
int _MPUSBClose(void* handle)
{
    return 0;
}
