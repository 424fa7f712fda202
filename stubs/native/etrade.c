/*
 * Stand-in for SSPay\Etrade.dll, the bank card / QR payment terminal library that
 * MIROVIA.Service's SSApiPay calls; no terminal can be had here. Built as libetrade.so and
 * mapped by MIROVIA.Service.dll.config. It answers every request with "nothing was paid":
 * etrade returns FALSE and the 580-byte reply holds response code "01" and a short message,
 * all other fields blank.
 */
#include <string.h>

int etrade(unsigned char *up, unsigned char *down)
{
    static const char msg[] = "\xe6\x9c\xaa\xe4\xbb\x98\xe6\xac\xbe"; /* "未付款" in UTF-8 */
    (void)up;
    memset(down, ' ', 580);
    memcpy(down, "01", 2);                  /* response code, 2 wide */
    memcpy(down + 2, msg, sizeof msg - 1);  /* response message, 40 wide */
    return 0;
}
