/*
 * Stand-in for the Windows DLLs behind the startup manager's front-panel input
 * (023 Cytaria.StartupManager.FpInputCls) and behind the panel's LEDs (Cytaria.UI.FrontPanel.Manager,
 * used by the maintenance tool): winmm.dll (joystick buttons) and hid.dll / setupapi.dll (the HID
 * interface that drives the key LEDs). No front panel is attached to this machine: no joystick is
 * present and the HID interface list is empty, so FpInputCls and the Manager find no panel and the
 * keys read as released. Built as libwinmm.so, libhid.so and libsetupapi.so, the names Mono
 * probes for those DLLs; only the functions that a run without a panel reaches are here.
 */
#include <stdint.h>
#include <stdlib.h>

#define JOYERR_UNPLUGGED 167

typedef struct
{
	uint32_t Data1;
	uint16_t Data2;
	uint16_t Data3;
	uint8_t Data4[8];
} GUID;

/* A device information set: the interface class it was asked for; nothing of that class is present. */
typedef struct
{
	GUID InterfaceClass;
} DEVICE_INFO_SET;

int joyGetNumDevs(void)
{
	return 0;
}

int joyGetPosEx(int id, void *info)
{
	return JOYERR_UNPLUGGED;
}

void HidD_GetHidGuid(GUID *guid)
{
	static const GUID hid = { 0x4D1E55B2, 0xF16F, 0x11CF, { 0x88, 0xCB, 0x00, 0x11, 0x11, 0x00, 0x00, 0x30 } };
	*guid = hid;
}

void *SetupDiGetClassDevs(const GUID *interfaceClass, const char *enumerator, void *parent, unsigned flags)
{
	DEVICE_INFO_SET *set = malloc(sizeof *set);
	set->InterfaceClass = *interfaceClass;
	return set;
}

int SetupDiEnumDeviceInterfaces(void *set, void *deviceInfo, const GUID *interfaceClass, unsigned index, void *data)
{
	return 0;
}

int SetupDiDestroyDeviceInfoList(void *set)
{
	free(set);
	return 1;
}
