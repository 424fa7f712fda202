/*
 * Stand-in for DLD\TCP102_SDK.dll, the SDK of the networked card dispenser that
 * MIROVIA.Service's CardMachine drives; no dispenser can be had here. Built as
 * libtcp102_sdk.so and mapped by MIROVIA.Service.dll.config, whose dllentry lines map the SDK's
 * decorated C++ names (e.g. "?TCP102_InitDll@@YGEK@Z") to the plain names below. The dispenser
 * reports no fault: commands return 0 (done), and its inputs read as card box not empty,
 * dispenser in order and no card waiting to be taken.
 */
#include <stdint.h>

unsigned char TCP102_InitDll(int32_t handle) { (void)handle; return 0; }

unsigned char TCP102_InitCallBack(void *handle, uint32_t callbacks)
{
    (void)handle; (void)callbacks;
    return 0;
}

unsigned char TCP102_CardDispenserControl(char *ip, unsigned char seq, unsigned char timeout,
                                          uint32_t cmd)
{
    (void)ip; (void)seq; (void)timeout; (void)cmd;
    return 0;
}

/* Input port bytes as CardMachine reads them: byte 0 bit 0x01 dispenser in order, bit 0x04 no
 * card waiting at the mouth; byte 1 bit 0x10 cards in the box. */
unsigned char TCP102_ReadIO(char *ip, unsigned char seq, unsigned char timeout,
                            unsigned char *io_state)
{
    (void)ip; (void)seq; (void)timeout;
    io_state[0] = 0x01 | 0x04;
    io_state[1] = 0x10;
    return 0;
}

unsigned char TCP102_DllExit(void) { return 0; }
