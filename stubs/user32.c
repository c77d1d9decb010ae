/*
 * Stand-in for the Windows calls that ScreenRuler makes to user32.dll (and GetCurrentThreadId of
 * kernel32.dll, which Mono looks up among the libraries already loaded). Windows is the host
 * these calls belong to; on X they are answered from the X server:
 * the focus window stands for the foreground window and the focused control, a CARDINAL[2]
 * property CARET_POS on it (x, y in client coordinates) for the caret, which X does not have,
 * WS_EX_TRANSPARENT for an empty input shape, so that clicks pass to the windows beneath, and
 * WS_EX_TOOLWINDOW for a window that the window manager leaves alone.
 */
#define _GNU_SOURCE
#include <string.h>
#include <unistd.h>
#include <sys/syscall.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <X11/extensions/shape.h>

typedef struct { int x, y; } POINT;

#define GWL_EXSTYLE (-20)
#define WS_EX_TRANSPARENT 0x20
#define WS_EX_TOOLWINDOW 0x80

static Display *display;
static XErrorHandler previousHandler;

/* A window that has gone or a null handle is an error of the call, not of the program. */
static int IgnoreOwnErrors(Display *d, XErrorEvent *e)
{
    return d == display ? 0 : previousHandler(d, e);
}

static Display *OpenDisplay(void)
{
    if (!display && (display = XOpenDisplay(NULL)))
        previousHandler = XSetErrorHandler(IgnoreOwnErrors);
    return display;
}

static Window FocusWindow(void)
{
    Window w = 0;
    int revert;
    if (OpenDisplay())
        XGetInputFocus(display, &w, &revert);
    return w > PointerRoot ? w : 0;
}

/* Reads the first count 32-bit items of a window property; returns how many it read. */
static int ReadCardinals(Window w, const char *name, Atom type, long *values, int count)
{
    Atom actualType;
    int format, read = 0;
    unsigned long items, after;
    unsigned char *data = NULL;
    if (w && XGetWindowProperty(display, w, XInternAtom(display, name, False), 0, count, False,
            type, &actualType, &format, &items, &after, &data) == Success && data) {
        if (format == 32) {
            read = (int)items;
            memcpy(values, data, read * sizeof(long));
        }
        XFree(data);
    }
    return read;
}

Window GetForegroundWindow(void) { return FocusWindow(); }

Window GetFocus(void) { return FocusWindow(); }

int GetWindowText(Window w, char *text, int count)
{
    char *name = NULL;
    int length = 0;
    if (count > 0 && w && OpenDisplay() && XFetchName(display, w, &name) && name) {
        strncpy(text, name, count - 1);
        text[count - 1] = 0;
        length = (int)strlen(text);
        XFree(name);
    }
    return length;
}

unsigned int GetWindowThreadProcessId(Window w, unsigned int *processId)
{
    long pid = 0;
    if (OpenDisplay())
        ReadCardinals(w, "_NET_WM_PID", XA_CARDINAL, &pid, 1);
    if (processId)
        *processId = (unsigned int)pid;
    return (unsigned int)pid;
}

/* X keeps no input state per thread, so there is nothing to join. */
int AttachThreadInput(unsigned int attach, unsigned int attachTo, int fAttach) { return 1; }

int GetCaretPos(POINT *point)
{
    long caret[2];
    if (ReadCardinals(FocusWindow(), "CARET_POS", XA_CARDINAL, caret, 2) < 2)
        return 0;
    point->x = (int)caret[0];
    point->y = (int)caret[1];
    return 1;
}

int ClientToScreen(Window w, POINT *point)
{
    Window child;
    int x, y;
    if (!w || !OpenDisplay() || !XTranslateCoordinates(display, w, DefaultRootWindow(display),
            point->x, point->y, &x, &y, &child))
        return 0;
    point->x = x;
    point->y = y;
    return 1;
}

/* The only message sent is WM_GETFONT, and 0 means the control uses the system font. */
void *SendMessage(Window w, int msg, void *wParam, void *lParam) { return 0; }

unsigned int GetCurrentThreadId(void) { return (unsigned int)syscall(SYS_gettid); }

/*
 * WS_EX_TRANSPARENT empties the input shape of the window and of each window that holds it;
 * WS_EX_TOOLWINDOW keeps them from the window manager, so no frame, taskbar or task switcher.
 */
int SetWindowLong(Window w, int index, int value)
{
    Window root, parent, *children;
    unsigned int n;
    XSetWindowAttributes attributes = { .override_redirect = True };
    if (index != GWL_EXSTYLE || !OpenDisplay())
        return 0;
    while (w && w != DefaultRootWindow(display)) {
        if (value & WS_EX_TRANSPARENT)
            XShapeCombineRectangles(display, w, ShapeInput, 0, 0, NULL, 0, ShapeSet, Unsorted);
        if (value & WS_EX_TOOLWINDOW)
            XChangeWindowAttributes(display, w, CWOverrideRedirect, &attributes);
        if (!XQueryTree(display, w, &root, &parent, &children, &n))
            break;
        if (children)
            XFree(children);
        w = parent;
    }
    XFlush(display);
    return 0;
}
