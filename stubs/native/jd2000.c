/*
 * Stand-in for JD2000DLL.dll, the driver of the caller-ID box whose calls the main client
 * (MIROVIA.App, declareJD) logs and checks against the phone blacklist; no box can be had here. Built
 * as libjd2000.so and mapped to "JD2000DLL.dll" by MIROVIA.App's App.config. The box opens
 * without fault and the line stays idle (dial tone); no key is ever pressed on it.
 *
 * Calls come in the way the gate controller's card reads do (fcpsdk.c), through a file named by
 * an environment variable. With MIROVIA_CALLER_FILE set, SetReadNo starts watching that file:
 * every line appended from then on is one incoming number (echo 13912345678 >> "$MIROVIA_CALLER_FILE"),
 * handed to the registered read-number callback on a thread of the stand-in, as a box reports a
 * call of its own accord; the next line waits until the callback has returned. Lines starting
 * with '#' and empty lines are skipped; lines already in the file when the callback is registered
 * are past calls. No variable: no call ever arrives.
 */
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

typedef int (*read_no_fn)(const char *tele_no, const char *time, const char *dev_id);
typedef void (*key_press_fn)(const char *key, const char *dev_id);

static read_no_fn read_no;
static pthread_t thread;
static int watching;

/* One call: the callback runs on a thread that ends with it, so no thread of the stand-in stays
 * tied to the program's runtime (Mono attaches a thread when it first calls into managed code). */
static void *call(void *number)
{
    read_no((const char *)number, "0", "0");
    return NULL;
}

/* Reads the file's new lines every 100 ms; each call ends before the next line is read. */
static void *line(void *arg)
{
    const char *path = getenv("MIROVIA_CALLER_FILE");
    long offset = (long)arg;
    char text[256];
    pthread_t caller;
    for (;;) {
        FILE *f = fopen(path, "r");
        if (f) {
            fseek(f, 0, SEEK_END);
            if (ftell(f) < offset) offset = 0;          /* the file was started afresh */
            fseek(f, offset, SEEK_SET);
            while (fgets(text, sizeof text, f) && strchr(text, '\n')) {
                offset = ftell(f);
                text[strcspn(text, "\r\n")] = 0;
                if (text[0] && text[0] != '#' && read_no && pthread_create(&caller, NULL, call, text) == 0)
                    pthread_join(caller, NULL);
            }
            fclose(f);
        }
        usleep(100000);
    }
    return NULL;
}

/* No automatic number-keying device. */
int SetPort(void) { return 0; }

/* The box is found; the port string is left as given. */
int FindJDDevs(char **ports) { (void)ports; return 1; }

int OpenDevice(void) { return 0; }
int Closedev(void) { return 0; }

int SetReadNo(read_no_fn fn)
{
    const char *path = getenv("MIROVIA_CALLER_FILE");
    FILE *f;
    long end = 0;
    read_no = fn;
    if (!path || watching) return 0;
    if ((f = fopen(path, "r"))) {
        fseek(f, 0, SEEK_END);
        end = ftell(f);
        fclose(f);
    }
    watching = pthread_create(&thread, NULL, line, (void *)end) == 0;
    return 0;
}

void SetKeyPress(key_press_fn fn) { (void)fn; }

/* 0: dial tone, the line is idle. */
int LineStatusChanl(int chanl) { (void)chanl; return 0; }
int SetHandup(int ishandup, int chanl) { (void)ishandup; (void)chanl; return 0; }
int DialupChanl(const char *tel_no, int chanl) { (void)tel_no; (void)chanl; return 0; }
