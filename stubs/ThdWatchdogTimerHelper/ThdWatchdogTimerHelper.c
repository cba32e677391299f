/* Stand-in for ThdWatchdogTimerHelper.dll, the helper of the board's hardware watchdog timer chip
 * (039 WatchdogTimerHelper). On the board, the chip counts down and resets the machine when its
 * count runs out; once started, the helper reloads the count every interval. This machine has no
 * such chip: the stand-in holds the chip's settings, takes every call the watchdog makes, and never
 * resets the machine. Built with gcc as libThdWatchdogTimerHelper.so. */
#include <stdlib.h>

typedef struct {
    int interval;          /* reload period while the helper reloads, 0 when it does not */
    unsigned char value;   /* count loaded into the chip, 0 when it is stopped */
} WatchdogTimer;

void *GetWatchdogTimer(void)
{
    return calloc(1, sizeof(WatchdogTimer));
}

int StartWatchdogTimer(WatchdogTimer *timer, int interval, unsigned char timerValue)
{
    timer->interval = interval;
    timer->value = timerValue;
    return 1;
}

/* Stops the reloads; the chip counts down from timerValue (0 stops it). */
int StopWatchdogTimer(WatchdogTimer *timer, unsigned char timerValue)
{
    timer->interval = 0;
    timer->value = timerValue;
    return 1;
}

int SetWatchdogTimerValue(WatchdogTimer *timer, unsigned char value)
{
    timer->value = value;
    return 1;
}

void TerminateWatchdogTimer(WatchdogTimer *timer)
{
    free(timer);
}
