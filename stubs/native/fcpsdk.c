/*
 * Stand-in for FCPSDK.dll, the SDK of the networked gate / turnstile controllers that
 * HTNSWTMonitor (024) and MisaZo (027) listen to; no controller can be had here. Built as
 * libfcpsdk.so and mapped to "FCPSDK.dll" by the programs' App.config. It has only the entry
 * points those programs declare. Listening starts without fault, but no controller ever
 * connects, so no message is posted to the window and LL_PeekCmd finds no command; relay,
 * sound, image and screen commands are taken and answered 0 (done); the XML helpers add
 * nothing to the screen text they are given.
 */
#include <stdint.h>

int LL_LoadSDK(void *hwnd, unsigned short port) { (void)hwnd; (void)port; return 0; }
int LL_UnLoadSDK(void) { return 0; }

/* No controller is connected, so no socket has an address. */
const char *LL_GetIP(int socket) { (void)socket; return ""; }

/* Non-zero: no command waiting. */
int LL_PeekCmd(int socket, short peek, short *cmd, short *id, short *tag)
{
    (void)socket; (void)peek; (void)cmd; (void)id; (void)tag;
    return 1;
}

int LL_GetData(int socket, short cmd, short *id, short *tag, short *cou, unsigned char *data)
{
    (void)socket; (void)cmd; (void)id; (void)tag; (void)data;
    *cou = 0;
    return 1;
}

int LL_OpenRly(int socket, int rly, int msec) { (void)socket; (void)rly; (void)msec; return 0; }
int LL_CloseRly(int socket, int rly) { (void)socket; (void)rly; return 0; }

/* The relay number goes back unchanged; it only comes back to LL_OpenRly / LL_CloseRly here. */
int LL_NtoD(int n) { return n; }

int LL_XMLLabel(int x, int y, int w, int h, unsigned char *text, int img, unsigned char *out)
{
    (void)x; (void)y; (void)w; (void)h; (void)text; (void)img; (void)out;
    return 0;
}

int LL_XMLFont(unsigned char *font, unsigned char srgb, unsigned char a, unsigned char r,
               unsigned char g, unsigned char b, int size, int bold, int italic, int underline,
               int strikeout, unsigned char *out)
{
    (void)font; (void)srgb; (void)a; (void)r; (void)g; (void)b; (void)size; (void)bold;
    (void)italic; (void)underline; (void)strikeout; (void)out;
    return 0;
}

int LL_XMLTimer(int sec, unsigned char *out) { (void)sec; (void)out; return 0; }
int LL_XMLShow(int socket, unsigned char *xml, int len) { (void)socket; (void)xml; (void)len; return 0; }
int LL_SPKSound(int socket, unsigned char *file) { (void)socket; (void)file; return 0; }
int LL_TransmitImageFileToBuf(int socket, unsigned char *file, unsigned char index)
{
    (void)socket; (void)file; (void)index;
    return 0;
}
