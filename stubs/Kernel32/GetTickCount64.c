/*
 * Stand-in for GetTickCount64 of kernel32.dll, which the system monitor reads its running times
 * from (Third.Common.Application.SystemMonitor): the milliseconds since this machine started, from
 * the boot-time clock. Built as libKernel32StandIn.so; Cytaria.Library.dll.config maps only this
 * entry of kernel32 to it, so the other kernel32 imports stay as they are.
 */
#define _GNU_SOURCE
#include <stdint.h>
#include <time.h>

uint64_t GetTickCount64(void)
{
	struct timespec now;
	if (clock_gettime(CLOCK_BOOTTIME, &now) != 0 && clock_gettime(CLOCK_MONOTONIC, &now) != 0)
	{
		return 0;
	}
	return (uint64_t)now.tv_sec * 1000u + (uint64_t)now.tv_nsec / 1000000u;
}
