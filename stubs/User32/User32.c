/*
 * Stand-in for user32.dll SendInput and MapVirtualKeyA, as the remote-control servers call them
 * (022 Cytaria.UI.Remote.DMXServer.User32: function keys from DMX channels and GPI keyboard
 * shortcuts), and GetDoubleClickTime, as the front panel's touch lists call it (020 FrontPanelCtrl:
 * the double-click time of this program's WinForms). Windows would inject the keys into the system
 * input stream; here they are posted to this program's own focused form: the focused window is
 * asked of the program's WinForms (XplatUI.GetFocus, through the embedding API of the Mono runtime that loaded this library) and
 * each key goes to it as an X key event. Built as libuser32.so, the name Mono probes for
 * user32.dll.
 */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <stdint.h>
#include <string.h>

typedef struct _MonoImage MonoImage;
typedef struct _MonoClass MonoClass;
typedef struct _MonoMethod MonoMethod;
typedef struct _MonoObject MonoObject;

/* Exported by the Mono runtime this library is loaded into. */
extern MonoImage *mono_image_loaded(const char *name);
extern MonoClass *mono_class_from_name(MonoImage *image, const char *name_space, const char *name);
extern MonoMethod *mono_class_get_method_from_name(MonoClass *klass, const char *name, int param_count);
extern MonoObject *mono_runtime_invoke(MonoMethod *method, void *obj, void **params, MonoObject **exc);
extern void *mono_object_unbox(MonoObject *obj);

#define INPUT_KEYBOARD 1
#define KEYEVENTF_KEYUP 0x0002

#define VK_SHIFT 0x10
#define VK_CONTROL 0x11
#define VK_MENU 0x12

/* Layout of INPUT with the keyboard member: type at 0, wVk at 4, dwFlags at 8. */
typedef struct
{
	int32_t type;
	uint16_t wVk;
	uint16_t wScan;
	int32_t dwFlags;
} KEYBOARD_INPUT;

/* The X key symbol of a virtual key; NoSymbol for a key it cannot name. */
static KeySym key_symbol(int vk)
{
	static const struct { int vk; KeySym sym; } named[] = {
		{ 0x08, XK_BackSpace }, { 0x09, XK_Tab }, { 0x0D, XK_Return }, { 0x1B, XK_Escape }, { 0x20, XK_space },
		{ 0x21, XK_Prior }, { 0x22, XK_Next }, { 0x23, XK_End }, { 0x24, XK_Home },
		{ 0x25, XK_Left }, { 0x26, XK_Up }, { 0x27, XK_Right }, { 0x28, XK_Down },
		{ 0x2D, XK_Insert }, { 0x2E, XK_Delete },
		{ VK_SHIFT, XK_Shift_L }, { VK_CONTROL, XK_Control_L }, { VK_MENU, XK_Alt_L },
	};
	size_t i;

	if (vk >= 0x70 && vk <= 0x7B) /* F1-F12 */
		return XK_F1 + (vk - 0x70);
	if (vk >= '0' && vk <= '9')
		return XK_0 + (vk - '0');
	if (vk >= 'A' && vk <= 'Z')
		return XK_a + (vk - 'A');
	for (i = 0; i < sizeof(named) / sizeof(named[0]); i++)
		if (named[i].vk == vk)
			return named[i].sym;
	return NoSymbol;
}

/* The window of the focused control of this program's WinForms, 0 when none has the focus. */
static Window focused_window(void)
{
	MonoImage *image = mono_image_loaded("System.Windows.Forms");
	MonoClass *klass = image == NULL ? NULL : mono_class_from_name(image, "System.Windows.Forms", "XplatUI");
	MonoMethod *get_focus = klass == NULL ? NULL : mono_class_get_method_from_name(klass, "GetFocus", 0);
	MonoObject *exc = NULL;
	MonoObject *focus;

	if (get_focus == NULL)
		return 0;
	focus = mono_runtime_invoke(get_focus, NULL, NULL, &exc);
	if (focus == NULL || exc != NULL)
		return 0;
	return (Window)*(intptr_t *)mono_object_unbox(focus);
}

uint32_t SendInput(uint32_t nInputs, const uint8_t *pInputs, int cbSize)
{
	Window window = focused_window();
	unsigned int state = 0;
	Display *display;
	uint32_t i, sent = 0;

	if (window == 0 || (display = XOpenDisplay(NULL)) == NULL)
		return 0;

	for (i = 0; i < nInputs; i++)
	{
		const KEYBOARD_INPUT *input = (const KEYBOARD_INPUT *)(pInputs + (size_t)i * cbSize);
		int down = (input->dwFlags & KEYEVENTF_KEYUP) == 0;
		KeySym symbol = key_symbol(input->wVk);
		XEvent event;

		if (input->type != INPUT_KEYBOARD || symbol == NoSymbol)
			continue;

		memset(&event, 0, sizeof(event));
		event.xkey.type = down ? KeyPress : KeyRelease;
		event.xkey.display = display;
		event.xkey.window = window;
		event.xkey.root = DefaultRootWindow(display);
		event.xkey.same_screen = True;
		event.xkey.state = state;
		event.xkey.keycode = XKeysymToKeycode(display, symbol);
		/* Event mask 0: the event goes to the client that made the window, this program. */
		if (XSendEvent(display, window, True, 0, &event))
			sent++;

		switch (input->wVk)
		{
		case VK_SHIFT: state = down ? state | ShiftMask : state & ~ShiftMask; break;
		case VK_CONTROL: state = down ? state | ControlMask : state & ~ControlMask; break;
		case VK_MENU: state = down ? state | Mod1Mask : state & ~Mod1Mask; break;
		}
	}

	XCloseDisplay(display);
	return sent;
}

/* Map type 0 (virtual key to scan code) for the function keys and the modifiers; 0 for the others. */
int MapVirtualKeyA(int wCode, int wMapType)
{
	static const uint8_t function_keys[] = { 0x3B, 0x3C, 0x3D, 0x3E, 0x3F, 0x40, 0x41, 0x42, 0x43, 0x44, 0x57, 0x58 };

	if (wMapType != 0)
		return 0;
	if (wCode >= 0x70 && wCode <= 0x7B)
		return function_keys[wCode - 0x70];
	switch (wCode)
	{
	case VK_SHIFT: return 0x2A;
	case VK_CONTROL: return 0x1D;
	case VK_MENU: return 0x38;
	}
	return 0;
}

/* The double-click time of this program's WinForms (XplatUI.DoubleClickTime) in milliseconds; the
 * Windows default of 500 when it cannot be asked. */
int GetDoubleClickTime(void)
{
	MonoImage *image = mono_image_loaded("System.Windows.Forms");
	MonoClass *klass = image == NULL ? NULL : mono_class_from_name(image, "System.Windows.Forms", "XplatUI");
	MonoMethod *getter = klass == NULL ? NULL : mono_class_get_method_from_name(klass, "get_DoubleClickTime", 0);
	MonoObject *exc = NULL;
	MonoObject *time;

	if (getter == NULL)
		return 500;
	time = mono_runtime_invoke(getter, NULL, NULL, &exc);
	if (time == NULL || exc != NULL)
		return 500;
	return *(int32_t *)mono_object_unbox(time);
}
