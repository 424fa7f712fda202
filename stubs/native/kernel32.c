/*
 * Stand-in for the Kernel32.dll calls of MIROVIA.Fun's PelraRiaTime: GetLocalTime and
 * SetLocalTime, which Mono has no answer for on Linux. Built as libmirovia_kernel32.so; the
 * .config maps only these two names to it (dllentry). GetLocalTime fills the SYSTEMTIME with this
 * machine's local time. SetLocalTime never changes this machine's clock: it fails (FALSE) as
 * Windows does for a user without the right to set the time.
 */
#include <stdint.h>
#include <sys/time.h>
#include <time.h>

typedef struct {
    uint16_t wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
} SYSTEMTIME;

void GetLocalTime(SYSTEMTIME *st)
{
    struct timeval tv;
    struct tm tm;
    gettimeofday(&tv, NULL);
    localtime_r(&tv.tv_sec, &tm);
    st->wYear = (uint16_t)(tm.tm_year + 1900);
    st->wMonth = (uint16_t)(tm.tm_mon + 1);
    st->wDayOfWeek = (uint16_t)tm.tm_wday;
    st->wDay = (uint16_t)tm.tm_mday;
    st->wHour = (uint16_t)tm.tm_hour;
    st->wMinute = (uint16_t)tm.tm_min;
    st->wSecond = (uint16_t)tm.tm_sec;
    st->wMilliseconds = (uint16_t)(tv.tv_usec / 1000);
}

int SetLocalTime(const SYSTEMTIME *st) { (void)st; return 0; }
