/*
 * Stand-in for the Windows system libraries (user32.dll, kernel32.dll, ntdll.dll) on Linux.
 * Not Windows: it holds only the functions that the program imports, with their Win32
 * signatures, and does the plain work each names; built by the Makefile beside it into
 * libuser32.so, libkernel32.so and libntdll.so, which Mono finds on LD_LIBRARY_PATH.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdint.h>
#include <time.h>
#include <X11/Xlib.h>

typedef void *HWND;
typedef intptr_t WPARAM, LPARAM, LRESULT;
typedef int BOOL;
typedef struct { int32_t x, y; } POINT;

#define GWL_EXSTYLE (-20)
#define WS_EX_LAYERED 0x80000

/* window longs, kept per window and index */
static struct { HWND hwnd; int index; int32_t value; } longs[256];
static int nlongs;

static int find_long(HWND hwnd, int index)
{
    for (int i = 0; i < nlongs; i++)
        if (longs[i].hwnd == hwnd && longs[i].index == index)
            return i;
    return -1;
}

int32_t GetWindowLong(HWND hwnd, int index)
{
    int i = find_long(hwnd, index);
    return i < 0 ? 0 : longs[i].value;
}

int32_t SetWindowLong(HWND hwnd, int index, int32_t value)
{
    int i = find_long(hwnd, index);
    int32_t old = 0;
    if (i < 0) {
        if (nlongs == 256)
            return 0;
        i = nlongs++;
        longs[i].hwnd = hwnd;
        longs[i].index = index;
    } else
        old = longs[i].value;
    longs[i].value = value;
    return old;
}

BOOL SetLayeredWindowAttributes(HWND hwnd, uint32_t key, unsigned char alpha, uint32_t flags)
{
    return (GetWindowLong(hwnd, GWL_EXSTYLE) & WS_EX_LAYERED) != 0;
}

/* hotkeys: a combination can be held once */
static struct { HWND hwnd; int id; unsigned mods, vk, used; } hotkeys[64];

BOOL RegisterHotKey(HWND hwnd, int id, unsigned mods, unsigned vk)
{
    int free_slot = -1;
    for (int i = 0; i < 64; i++) {
        if (hotkeys[i].used && hotkeys[i].mods == mods && hotkeys[i].vk == vk)
            return 0;
        if (!hotkeys[i].used && free_slot < 0)
            free_slot = i;
    }
    if (free_slot < 0)
        return 0;
    hotkeys[free_slot].hwnd = hwnd;
    hotkeys[free_slot].id = id;
    hotkeys[free_slot].mods = mods;
    hotkeys[free_slot].vk = vk;
    hotkeys[free_slot].used = 1;
    return 1;
}

BOOL UnregisterHotKey(HWND hwnd, int id)
{
    for (int i = 0; i < 64; i++)
        if (hotkeys[i].used && hotkeys[i].hwnd == hwnd && hotkeys[i].id == id) {
            hotkeys[i].used = 0;
            return 1;
        }
    return 0;
}

/* hooks: a handle, but no events (no global input here) */
static intptr_t last_hook;

void *SetWindowsHookEx(int id, void *proc, void *module, uint32_t thread)
{
    return (void *)++last_hook;
}

BOOL UnhookWindowsHookEx(void *hook) { return 1; }

LRESULT CallNextHookEx(void *hook, int code, WPARAM wparam, LPARAM lparam) { return 0; }

LRESULT SendMessage(HWND hwnd, unsigned msg, WPARAM wparam, LPARAM lparam) { return 0; }

BOOL ReleaseCapture(void) { return 1; }

BOOL SetWindowPos(HWND hwnd, HWND after, int x, int y, int cx, int cy, unsigned flags) { return 1; }

HWND WindowFromPoint(POINT pt) { return 0; }

/* the real X11 pointer */
BOOL GetCursorPos(POINT *pt)
{
    static Display *display;
    Window root, child;
    int x, y, wx, wy;
    unsigned mask;
    if (!display && !(display = XOpenDisplay(NULL)))
        return 0;
    if (!XQueryPointer(display, DefaultRootWindow(display), &root, &child, &x, &y, &wx, &wy, &mask))
        return 0;
    pt->x = x;
    pt->y = y;
    return 1;
}

/* kernel32: a module that is already loaded; NULL names the program itself */
void *GetModuleHandle(const char *name)
{
    return dlopen(name, RTLD_LAZY | RTLD_NOLOAD);
}

/* ntdll: a negative interval is relative, in 100 ns units */
int32_t NtDelayExecution(unsigned char alertable, int64_t *interval)
{
    int64_t ns = (*interval < 0 ? -*interval : 0) * 100;
    struct timespec ts = { ns / 1000000000, ns % 1000000000 };
    nanosleep(&ts, NULL);
    return 0;
}
