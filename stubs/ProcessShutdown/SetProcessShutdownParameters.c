/*
 * Stand-in for SetProcessShutdownParameters of kernel32.dll, which the main program calls at its
 * start (Cytaria.Program.Main through Cytaria.UI.Graphics.Win32Api) to be shut down first
 * (level 0x3ff) and without the retry dialog (SHUTDOWN_NORETRY) when the session ends. Linux
 * has no shutdown order of processes to set: this keeps the level and flags of the process as
 * Windows does, refusing what Windows refuses (a level outside 0x000-0x4ff, an unknown flag).
 * Built as libProcessShutdown.so by Cytaria/Cytaria.csproj; Cytaria.Library.dll.config maps
 * only this entry of kernel32 to it.
 */
#include <errno.h>
#include <stdint.h>

#define SHUTDOWN_NORETRY 0x00000001u

static uint32_t s_level = 0x280; /* the default level of an application */
static uint32_t s_flags = 0;

int SetProcessShutdownParameters(uint32_t dwLevel, uint32_t dwFlags)
{
	if (dwLevel > 0x4ff || (dwFlags & ~SHUTDOWN_NORETRY) != 0)
	{
		errno = EINVAL;
		return 0;
	}
	s_level = dwLevel;
	s_flags = dwFlags;
	return 1;
}
