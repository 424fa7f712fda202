/*
 * Stand-in for JD2000DLL.dll, the driver of the caller-ID box whose calls the main client
 * (016, declareJD) logs and checks against the phone blacklist; no box can be had here. Built
 * as libjd2000.so and mapped to "JD2000DLL.dll" by MIROVIA.App's App.config. The box opens
 * without fault and never reports a call or a key press: the callbacks are taken but never
 * called, and the line stays idle (dial tone).
 */
typedef int (*read_no_fn)(const char *tele_no, const char *time, const char *dev_id);
typedef void (*key_press_fn)(const char *key, const char *dev_id);

/* No automatic number-keying device. */
int SetPort(void) { return 0; }

/* The box is found; the port string is left as given. */
int FindJDDevs(char **ports) { (void)ports; return 1; }

int OpenDevice(void) { return 0; }
int Closedev(void) { return 0; }

int SetReadNo(read_no_fn fn) { (void)fn; return 0; }
void SetKeyPress(key_press_fn fn) { (void)fn; }

/* 0: dial tone, the line is idle. */
int LineStatusChanl(int chanl) { (void)chanl; return 0; }
int SetHandup(int ishandup, int chanl) { (void)ishandup; (void)chanl; return 0; }
int DialupChanl(const char *tel_no, int chanl) { (void)tel_no; (void)chanl; return 0; }
