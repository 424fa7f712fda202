/*
 * Stand-in for the two user32.dll calls that Mono does not answer on Linux: ReleaseCapture
 * and AnimateWindow (MIROVIA.Controls' HTBaseWinShow01-04 and the main window HTFrmMain). Built as
 * libmirovia_user32.so; the assemblies' .config files map only these two names to it (dllentry),
 * and map SendMessage to Mono's own answer, SendMessageA of libMonoSupportW (which logs the call
 * and returns 0), where Mono sends it when user32.dll is not mapped at all.
 * Under Mono's X11 Windows Forms there is no Win32 window to act on: both calls change nothing
 * and report success, so dragging a borderless window by its top strip does not move it and a
 * closing main window is not animated.
 */

int ReleaseCapture(void) { return 1; }

int AnimateWindow(void *hwnd, int time, int flags) { (void)hwnd; (void)time; (void)flags; return 1; }
