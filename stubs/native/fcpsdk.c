/*
 * Stand-in for FCPSDK.dll, the SDK of the networked gate / turnstile controllers that
 * HTNSWTMonitor and MisaZo listen to; no controller can be had here. Built as
 * libfcpsdk.so and mapped to "FCPSDK.dll" by the programs' App.config. It has only the entry
 * points those programs declare, and computes nothing for them: it hands over card reads and
 * writes down the commands it is sent.
 *
 * The controller is fed the way the card reader stand-in (mwrf32.c) is, through a file named by
 * an environment variable. With MIROVIA_GATE_FILE set, LL_LoadSDK starts one controller that
 * connects at once (FD_ACCEPT, socket 1) and takes its card reads from that file, one a line, the
 * lines there at the start and every line appended later (echo 1273788135 >> "$MIROVIA_GATE_FILE"):
 *     ip 192.168.10.18          the controller's address (LL_GetIP), read before it connects when the
 *                               line is in the file at the start; else 127.0.0.1
 *     1273788135                a card at reader 1 (the swipe reader): its serial, decimal or 0x hex
 *     1273788135 2              the same card at reader 2 (the slot that takes single-use cards)
 * Lines starting with '#' are skipped. Each read is announced with FD_READ, and LL_PeekCmd /
 * LL_GetData then hand it over as CMD_WGDATA: type 34 (Wiegand-34), reader, serial. The programs
 * look the controller up by its address and the reader (Spt_VenueEntry DevIPAddr, DevPort). No
 * variable or no file: no controller connects, as before.
 *
 * With MIROVIA_GATE_LOG set, every command the program sends is appended to that file, one line
 * each, so the gate opening (or the refusal) can be read there:
 *     OpenRly 127.0.0.1 relay 1 50           relay (Port_Gate 1 = gate, Port_Beep 2 = beeper, ...), time
 *     CloseRly 127.0.0.1 relay 1
 *     Show 127.0.0.1 <?xml ...?><LL>...<L X=".." Y="..">此卡无效</L>...</LL>    the screen
 *     Sound 127.0.0.1 ck.wav / Image 127.0.0.1 MonitorBG.jpg 0
 * LL_XMLLabel gives back its text as a fragment <L X Y W H I>text</L>, so a screen shows what it says;
 * LL_XMLFont and LL_XMLTimer add nothing.
 *
 * The SDK tells its window (the HWND given to LL_LoadSDK) with a posted message WM_USER + 2029
 * (wParam = socket, lParam = FD_ACCEPT / FD_READ). Mono's WinForms (X11) takes a posted message as
 * a ClientMessage of type _SWF_PostMessageAtom carrying hwnd, message, wParam and lParam; the
 * stand-in sends one to the window over a display connection of its own (libX11, loaded at run
 * time, so nothing more is needed to build it).
 */
#include <dlfcn.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define WM_DATAREADY (0x400 + 2029)
#define FD_READ 0x01
#define FD_ACCEPT 0x08
#define CMD_WGDATA 10302
#define SOCKET 1
#define QUEUE 64

/* The few Xlib types used, as <X11/Xlib.h> lays them out. */
typedef struct {
    int type;
    unsigned long serial;
    int send_event;
    void *display;
    unsigned long window;
    unsigned long message_type;
    int format;
    union { char b[20]; short s[10]; long l[5]; } data;
} XClientMessage;
typedef union { int type; XClientMessage xclient; long pad[24]; } XEventAny;
#define ClientMessage 33

static void *(*pXOpenDisplay)(const char *);
static unsigned long (*pXInternAtom)(void *, const char *, int);
static int (*pXSendEvent)(void *, unsigned long, int, long, XEventAny *);
static int (*pXFlush)(void *);
static int (*pXCloseDisplay)(void *);

static pthread_t thread;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static volatile int running;
static unsigned long window;
static char ip[64] = "127.0.0.1";
static struct { int reader; uint32_t serial; } reads[QUEUE];
static int head, count;

/* Appends one line to the file named by MIROVIA_GATE_LOG. */
static void record(const char *fmt, ...)
{
    const char *path = getenv("MIROVIA_GATE_LOG");
    FILE *f = path ? fopen(path, "a") : NULL;
    va_list ap;
    if (!f) return;
    va_start(ap, fmt);
    vfprintf(f, fmt, ap);
    va_end(ap);
    fputc('\n', f);
    fclose(f);
}

/* The texts and file names the program passes are byte arrays without a terminating zero; each
 * is taken up to the first control byte, as far as 512 bytes. */
static int textlen(const unsigned char *text)
{
    int n = 0;
    while (n < 512 && text[n] >= 0x20) n++;
    return n;
}

static void post(void *dpy, unsigned long atom, long lparam)
{
    XEventAny ev;
    memset(&ev, 0, sizeof ev);
    ev.xclient.type = ClientMessage;
    ev.xclient.window = window;
    ev.xclient.message_type = atom;
    ev.xclient.format = 32;
    ev.xclient.data.l[0] = (long)window;
    ev.xclient.data.l[1] = WM_DATAREADY;
    ev.xclient.data.l[2] = SOCKET;
    ev.xclient.data.l[3] = lparam;
    pXSendEvent(dpy, window, 0, 0, &ev);
    pXFlush(dpy);
}

/* The controller: reads the file's new lines every 100 ms; it connects after the first reading,
 * so an address given in the file at the start is the one it connects with. */
static void *controller(void *arg)
{
    const char *path = getenv("MIROVIA_GATE_FILE");
    void *dpy = pXOpenDisplay(NULL);
    unsigned long atom;
    long offset = 0;
    int connected = 0;
    char line[256];
    (void)arg;
    if (!dpy) return NULL;
    atom = pXInternAtom(dpy, "_SWF_PostMessageAtom", 0);
    while (running) {
        FILE *f = fopen(path, "r");
        int posted = 0;
        if (f) {
            fseek(f, 0, SEEK_END);
            if (ftell(f) < offset) offset = 0;          /* the file was started afresh */
            fseek(f, offset, SEEK_SET);
            while (fgets(line, sizeof line, f) && strchr(line, '\n')) {
                unsigned long serial;
                int reader = 1;
                char *end;
                offset = ftell(f);
                if (line[0] == '#') continue;
                if (strncmp(line, "ip ", 3) == 0) {
                    pthread_mutex_lock(&lock);
                    sscanf(line + 3, "%63s", ip);
                    pthread_mutex_unlock(&lock);
                    continue;
                }
                serial = strtoul(line, &end, 0);
                if (end == line) continue;
                sscanf(end, "%d", &reader);
                pthread_mutex_lock(&lock);
                if (count < QUEUE) {
                    reads[(head + count) % QUEUE].reader = reader;
                    reads[(head + count) % QUEUE].serial = (uint32_t)serial;
                    count++;
                    posted = 1;
                }
                pthread_mutex_unlock(&lock);
            }
            fclose(f);
        }
        if (!connected) post(dpy, atom, FD_ACCEPT);
        connected = 1;
        if (posted) post(dpy, atom, FD_READ);
        usleep(100000);
    }
    pXCloseDisplay(dpy);
    return NULL;
}

int LL_UnLoadSDK(void)
{
    if (running) {
        running = 0;
        pthread_join(thread, NULL);
    }
    return 0;
}

int LL_LoadSDK(void *hwnd, unsigned short port)
{
    void *x11;
    (void)port;
    LL_UnLoadSDK();
    head = count = 0;
    if (!getenv("MIROVIA_GATE_FILE")) return 0;
    x11 = dlopen("libX11.so.6", RTLD_NOW);
    if (!x11) return 0;
    pXOpenDisplay = dlsym(x11, "XOpenDisplay");
    pXInternAtom = dlsym(x11, "XInternAtom");
    pXSendEvent = dlsym(x11, "XSendEvent");
    pXFlush = dlsym(x11, "XFlush");
    pXCloseDisplay = dlsym(x11, "XCloseDisplay");
    window = (unsigned long)hwnd;
    running = 1;
    if (pthread_create(&thread, NULL, controller, NULL) != 0) running = 0;
    return 0;
}

const char *LL_GetIP(int socket) { return socket == SOCKET && running ? ip : ""; }

/* 0: a card read is waiting; non-zero: none. */
int LL_PeekCmd(int socket, short peek, short *cmd, short *id, short *tag)
{
    int r;
    (void)peek;
    pthread_mutex_lock(&lock);
    r = socket == SOCKET && count > 0 ? 0 : 1;
    pthread_mutex_unlock(&lock);
    if (r == 0) {
        *cmd = (short)CMD_WGDATA;
        *id = 0;
        *tag = 0;
    }
    return r;
}

/* A card read: type, reader and serial, each 4 bytes little-endian. */
int LL_GetData(int socket, short cmd, short *id, short *tag, short *cou, unsigned char *data)
{
    int32_t v[3];
    (void)id; (void)tag;
    *cou = 0;
    pthread_mutex_lock(&lock);
    if (socket != SOCKET || cmd != (short)CMD_WGDATA || count == 0) {
        pthread_mutex_unlock(&lock);
        return 1;
    }
    v[0] = 34;
    v[1] = reads[head].reader;
    v[2] = (int32_t)reads[head].serial;
    head = (head + 1) % QUEUE;
    count--;
    pthread_mutex_unlock(&lock);
    memcpy(data, v, sizeof v);
    *cou = sizeof v;
    return 0;
}

int LL_OpenRly(int socket, int rly, int msec)
{
    (void)socket;
    record("OpenRly %s relay %d %d", ip, rly, msec);
    return 0;
}

int LL_CloseRly(int socket, int rly)
{
    (void)socket;
    record("CloseRly %s relay %d", ip, rly);
    return 0;
}

/* The relay number goes back unchanged; it only comes back to LL_OpenRly / LL_CloseRly here. */
int LL_NtoD(int n) { return n; }

int LL_XMLLabel(int x, int y, int w, int h, unsigned char *text, int img, unsigned char *out)
{
    int n = textlen(text);
    snprintf((char *)out, 1024, "<L X=\"%d\" Y=\"%d\" W=\"%d\" H=\"%d\" I=\"%d\">%.*s</L>", x, y, w, h, img, n, (const char *)text);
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

int LL_XMLShow(int socket, unsigned char *xml, int len)
{
    (void)socket;
    record("Show %s %.*s", ip, len, (const char *)xml);
    return 0;
}

int LL_SPKSound(int socket, unsigned char *file)
{
    (void)socket;
    record("Sound %s %.*s", ip, textlen(file), (const char *)file);
    return 0;
}

int LL_TransmitImageFileToBuf(int socket, unsigned char *file, unsigned char index)
{
    (void)socket;
    record("Image %s %.*s %d", ip, textlen(file), (const char *)file, index);
    return 0;
}
