/*
 * Stand-in for ExitWindowsEx of user32.dll, which the shutdown and restart of the programs call
 * (Third.Common.Win32.ExitWindowsHelper, Cytaria.UI.Graphics.ExitWindowsCls). It never shuts this
 * machine down: it records the request, with the time it was made, in ExitWindowsEx.log beside
 * itself, and reports it accepted. Built as libExitWindowsEx.so; Cytaria.Library.dll.config maps
 * only this entry of user32.dll to it, so the other user32 imports stay as they are.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <time.h>

int ExitWindowsEx(uint32_t uFlags, uint32_t dwReason)
{
	char path[4096] = "ExitWindowsEx.log";
	Dl_info info;
	if (dladdr((void *)ExitWindowsEx, &info) && info.dli_fname != NULL && strlen(info.dli_fname) < sizeof(path) - 32)
	{
		strcpy(path, info.dli_fname);
		char *slash = strrchr(path, '/');
		strcpy(slash != NULL ? slash + 1 : path, "ExitWindowsEx.log");
	}

	FILE *log = fopen(path, "a");
	if (log == NULL)
	{
		return 0;
	}
	char when[32];
	time_t now = time(NULL);
	strftime(when, sizeof(when), "%Y-%m-%dT%H:%M:%S", localtime(&now));
	fprintf(log, "%s ExitWindowsEx flags=0x%x reason=0x%x: recorded, not carried out\n", when, uFlags, dwReason);
	fclose(log);
	return 1;
}
