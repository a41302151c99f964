/*
 * Stand-in for Windows' user32.dll: the two calls the add-in makes, over Xlib. Mono finds
 * libuser32.so for DllImport("user32.dll") beside the assembly or on LD_LIBRARY_PATH. Under Mono
 * a form's Handle is its X11 window.
 */
#include <X11/Xlib.h>

typedef struct { int Left, Top, Right, Bottom; } RECT;

static Display *display(void)
{
    static Display *d;
    if (!d)
        d = XOpenDisplay(NULL);
    return d;
}

static int failed;

static int on_error(Display *d, XErrorEvent *e)
{
    failed = 1;
    return 0;
}

/* The screen rectangle of the window behind the handle; 0 when there is no such window. */
int GetWindowRect(unsigned long hwnd, RECT *rect)
{
    Display *d = display();
    XWindowAttributes a;
    Window child;
    int x = 0, y = 0;
    if (!d)
        return 0;
    XSync(d, False);
    failed = 0;
    XErrorHandler old = XSetErrorHandler(on_error);
    int ok = XGetWindowAttributes(d, (Window)hwnd, &a)
        && XTranslateCoordinates(d, (Window)hwnd, a.root, 0, 0, &x, &y, &child);
    XSync(d, False);
    XSetErrorHandler(old);
    if (!ok || failed)
        return 0;
    rect->Left = x;
    rect->Top = y;
    rect->Right = x + a.width;
    rect->Bottom = y + a.height;
    return 1;
}

/* Gives up the CLIPBOARD selection. */
int EmptyClipboard(void)
{
    Display *d = display();
    if (!d)
        return 0;
    XSetSelectionOwner(d, XInternAtom(d, "CLIPBOARD", False), None, CurrentTime);
    XFlush(d);
    return 1;
}
