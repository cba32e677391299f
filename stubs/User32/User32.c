/*
 * Stand-in for user32.dll SendInput and MapVirtualKeyA, as the remote-control servers call them
 * (022 Cytaria.UI.Remote.DMXServer.User32: function keys from DMX channels and GPI keyboard
 * shortcuts), and GetDoubleClickTime, as the front panel's touch lists call it (020 FrontPanelCtrl:
 * the double-click time of this program's WinForms), and ShowWindow, SetWindowPos and FindWindowEx,
 * as the skinned controls call them on their own windows (027 ObmeZo.Win32Api: the tag box's popup
 * list, the combo box's edit child), done on the WinForms control of that handle, and the caret calls
 * CreateCaret, ShowCaret, HideCaret, DestroyCaret with gdi32 DeleteObject of the caret bitmap, as
 * the skinned text boxes call them (027 ObmeZo.Win32Api), done on the caret of this program's WinForms. Windows would inject the keys into the system
 * input stream; here they are posted to this program's own focused form: the focused window is
 * asked of the program's WinForms (XplatUI.GetFocus, through the embedding API of the Mono runtime that loaded this library) and
 * each key goes to it as an X key event. Built as libuser32.so, the name Mono probes for
 * user32.dll.
 */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <stdint.h>
#include <string.h>
#include <strings.h>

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
extern MonoObject *mono_object_isinst(MonoObject *obj, MonoClass *klass);
extern char *mono_string_to_utf8(MonoObject *string_obj);
extern void mono_free(void *ptr);
extern MonoClass *mono_object_get_class(MonoObject *obj);
extern MonoClass *mono_class_get_parent(MonoClass *klass);
extern MonoMethod *mono_object_get_virtual_method(MonoObject *obj, MonoMethod *method);

#define INPUT_KEYBOARD 1
#define KEYEVENTF_KEYUP 0x0002

#define VK_SHIFT 0x10
#define VK_CONTROL 0x11
#define VK_MENU 0x12

/* Layout of INPUT with the keyboard member: type at 0, then the union at the pointer size (wVk at 4
 * in a 32-bit process, at 8 in a 64-bit one), dwFlags 4 bytes after wVk. */
typedef struct
{
	int32_t type;
	uint16_t wVk __attribute__((aligned(sizeof(uintptr_t))));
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

/* A WinForms class of this program, NULL when WinForms is not loaded. */
static MonoClass *forms_class(const char *name)
{
	MonoImage *image = mono_image_loaded("System.Windows.Forms");
	return image == NULL ? NULL : mono_class_from_name(image, "System.Windows.Forms", name);
}

/* Calls a method of klass or a base of it on obj (NULL for a static one), as overridden by obj's
 * class; NULL when there is none or it threw. */
static MonoObject *call(MonoClass *klass, const char *name, int count, MonoObject *obj, void **params)
{
	MonoMethod *method = NULL;
	MonoObject *exc = NULL;
	MonoObject *result;

	for (; klass != NULL && method == NULL; klass = mono_class_get_parent(klass))
		method = mono_class_get_method_from_name(klass, name, count);
	if (method == NULL)
		return NULL;
	if (obj != NULL)
		method = mono_object_get_virtual_method(obj, method);
	result = mono_runtime_invoke(method, obj, params, &exc);
	return exc != NULL ? NULL : result;
}

static int get_int(MonoClass *control, MonoObject *obj, const char *getter)
{
	MonoObject *value = call(control, getter, 0, obj, NULL);
	return value == NULL ? 0 : *(int32_t *)mono_object_unbox(value);
}

/* The control of a window handle of this program (Control.FromHandle), NULL for another window. */
static MonoObject *control_of(void *hwnd)
{
	return call(forms_class("Control"), "FromHandle", 1, NULL, (void *[]) { &hwnd });
}

#define SW_HIDE 0
#define HWND_TOPMOST (-1)
#define HWND_NOTOPMOST (-2)
#define SWP_NOSIZE 0x0001
#define SWP_NOMOVE 0x0002

/* Hides (SW_HIDE) or shows (any other command) the window; nonzero when it was visible before. */
int ShowWindow(void *hWnd, int nCmdShow)
{
	MonoClass *control = forms_class("Control");
	MonoObject *obj = control_of(hWnd);
	MonoObject *visible;
	int32_t was, show = nCmdShow != SW_HIDE;

	if (obj == NULL)
		return 0;
	visible = call(control, "get_Visible", 0, obj, NULL);
	was = visible != NULL && *(uint8_t *)mono_object_unbox(visible);
	call(control, "set_Visible", 1, obj, (void *[]) { &show });
	return was;
}

/* Moves and sizes the window (unless SWP_NOMOVE / SWP_NOSIZE); HWND_TOPMOST / HWND_NOTOPMOST set a
 * form's TopMost. Other insert-after windows and flags are not applied. */
int SetWindowPos(void *hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, uint32_t uFlags)
{
	MonoClass *control = forms_class("Control");
	MonoObject *obj = control_of(hWnd);
	MonoClass *form = forms_class("Form");
	int32_t topmost = hWndInsertAfter == HWND_TOPMOST;

	if (obj == NULL)
		return 0;
	if (uFlags & SWP_NOMOVE)
	{
		X = get_int(control, obj, "get_Left");
		Y = get_int(control, obj, "get_Top");
	}
	if (uFlags & SWP_NOSIZE)
	{
		cx = get_int(control, obj, "get_Width");
		cy = get_int(control, obj, "get_Height");
	}
	call(control, "SetBounds", 4, obj, (void *[]) { &X, &Y, &cx, &cy });
	if ((hWndInsertAfter == HWND_TOPMOST || hWndInsertAfter == HWND_NOTOPMOST) && mono_object_isinst(obj, form) != NULL)
		call(form, "set_TopMost", 1, obj, (void *[]) { &topmost });
	return 1;
}

/* The next child window of hWnd after hwndChildAfter (0: from the first) of the window class
 * lpszClass ("EDIT": a text box; NULL: any) whose text is lpszWindow (NULL: any); 0 when none. */
void *FindWindowEx(void *hWnd, void *hwndChildAfter, const char *lpszClass, const char *lpszWindow)
{
	MonoClass *control = forms_class("Control");
	MonoClass *collection;
	MonoClass *edit = forms_class("TextBoxBase");
	MonoObject *parent = control_of(hWnd);
	MonoObject *children = parent == NULL ? NULL : call(control, "get_Controls", 0, parent, NULL);
	int32_t i, count;
	int after = hwndChildAfter == NULL;

	if (children == NULL)
		return NULL;
	collection = mono_object_get_class(children);
	count = get_int(collection, children, "get_Count");

	if (lpszClass != NULL && strcasecmp(lpszClass, "EDIT") != 0)
		return NULL;
	for (i = 0; i < count; i++)
	{
		MonoObject *child = call(collection, "get_Item", 1, children, (void *[]) { &i });
		MonoObject *handle = child == NULL ? NULL : call(control, "get_Handle", 0, child, NULL);
		void *hwnd = handle == NULL ? NULL : *(void **)mono_object_unbox(handle);
		MonoObject *text;
		char *utf8;
		int match;

		if (hwnd == NULL)
			continue;
		if (!after)
		{
			after = hwnd == hwndChildAfter;
			continue;
		}
		if (lpszClass != NULL && mono_object_isinst(child, edit) == NULL)
			continue;
		if (lpszWindow == NULL)
			return hwnd;
		text = call(control, "get_Text", 0, child, NULL);
		utf8 = text == NULL ? NULL : mono_string_to_utf8(text);
		match = utf8 != NULL && strcmp(utf8, lpszWindow) == 0;
		mono_free(utf8);
		if (match)
			return hwnd;
	}
	return NULL;
}

/* Of libgdiplus, which Mono's System.Drawing runs on: under Mono a bitmap handle of
 * Bitmap.GetHbitmap is a GDI+ image (a copy of the bitmap) of that library. */
extern int GdipGetImageWidth(void *image, uint32_t *width);
extern int GdipGetImageHeight(void *image, uint32_t *height);
extern int GdipDisposeImage(void *image);

/* The window of the caret that CreateCaret made (Windows keeps one caret, as the program's
 * WinForms do: XplatUI's), NULL when there is none. */
static void *caret_window;

/* Frees a bitmap of Bitmap.GetHbitmap (the GDI objects this program deletes); nonzero on success. */
int DeleteObject(void *hObject)
{
	return hObject != NULL && GdipDisposeImage(hObject) == 0;
}

/* Makes the caret of hwnd, hidden, of the size of the bitmap hbm, or cx by cy for a solid (NULL) or
 * grey (1) caret, in place of the caret there was; nonzero when hwnd is a window of this program. */
int CreateCaret(void *hwnd, void *hbm, int cx, int cy)
{
	uint32_t width = cx, height = cy;

	if (control_of(hwnd) == NULL)
		return 0;
	if (hbm != NULL && hbm != (void *)1)
	{
		GdipGetImageWidth(hbm, &width);
		GdipGetImageHeight(hbm, &height);
	}
	call(forms_class("XplatUI"), "CreateCaret", 3, NULL, (void *[]) { &hwnd, &width, &height });
	caret_window = hwnd;
	return 1;
}

/* Shows (visible nonzero) or hides the caret when hwnd (or NULL) owns it; nonzero when it does. */
static int caret_visible(void *hwnd, int32_t visible)
{
	if (caret_window == NULL || (hwnd != NULL && hwnd != caret_window))
		return 0;
	call(forms_class("XplatUI"), "CaretVisible", 2, NULL, (void *[]) { &caret_window, &visible });
	return 1;
}

int ShowCaret(void *hWnd)
{
	return caret_visible(hWnd, 1);
}

int HideCaret(void *hWnd)
{
	return caret_visible(hWnd, 0);
}

/* Destroys the caret of CreateCaret; nonzero when there was one. */
int DestroyCaret(void)
{
	if (caret_window == NULL)
		return 0;
	call(forms_class("XplatUI"), "DestroyCaret", 1, NULL, (void *[]) { &caret_window });
	caret_window = NULL;
	return 1;
}
