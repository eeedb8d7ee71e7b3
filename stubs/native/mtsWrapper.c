/* Stand-in for mtsWrapper.dll, the native wrapper around the MTS sensor interface that TormeTra.cs
   imports, with the exports and signatures declared there. A plain stand-in: every call succeeds
   (status 0) and the interface has no input, so there is nothing to read. */
#include <stdint.h>

uint32_t mtsLoadDLL(void) { return 0; }

uint32_t mtsConnect(int port) { return 0; }

uint32_t mtsGetNumberOfInputs(int *inputNumber)
{
    *inputNumber = 0;
    return 0;
}

uint32_t mtsClearInputCache(void) { return 0; }

/* One value per input into dataArray; with no input none is written. */
uint32_t mtsReadData(int *dataArray) { return 0; }

void mtsDisconnect(void) { }

void mtsClearRxBuffer(void) { }
