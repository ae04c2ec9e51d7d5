/* Stand-in for user32.dll under Mono (which has none), mapped for MyProgress's own calls by the
 * dllmap in its App.config: GetAsyncKeyState, ReleaseCapture and SendMessage, done on the X
 * display with Xlib. Built by src/MyProgress.csproj with gcc into stubs/user32/bin. */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <stdint.h>
#include <unistd.h>

#define VK_SNAPSHOT 44
#define WM_NCLBUTTONDOWN 0xA1
#define HTCAPTION 2

static Display *display;
static unsigned char was_down[256];

static Display *open_display(void)
{
    if (!display)
        display = XOpenDisplay(NULL);
    return display;
}

/* The X keysym of a virtual-key code: the Print key, and letters and digits, whose codes are the
 * same in both; the rest have none here. */
static KeySym keysym_of(int vkey)
{
    if (vkey == VK_SNAPSHOT)
        return XK_Print;
    if ((vkey >= '0' && vkey <= '9') || (vkey >= 'A' && vkey <= 'Z'))
        return (KeySym)vkey;
    return NoSymbol;
}

/* High bit while the key is down; low bit when it went down since the last call for that key. */
int GetAsyncKeyState(int vkey)
{
    KeySym keysym = keysym_of(vkey);
    if (keysym == NoSymbol || vkey < 0 || vkey > 255 || !open_display())
        return 0;
    KeyCode keycode = XKeysymToKeycode(display, keysym);
    if (!keycode)
        return 0;
    char keys[32];
    XQueryKeymap(display, keys);
    int down = (keys[keycode / 8] >> (keycode % 8)) & 1;
    int result = down ? 0x8000 : 0;
    if (down && !was_down[vkey])
        result |= 1;
    was_down[vkey] = (unsigned char)down;
    return (int)(short)result;
}

int ReleaseCapture(void)
{
    if (open_display())
    {
        XUngrabPointer(display, CurrentTime);
        XFlush(display);
    }
    return 1;
}

/* WM_NCLBUTTONDOWN on HTCAPTION: as on Windows, a modal move. The top-level window that holds
 * hWnd follows the pointer until the left button is released. Other messages return 0. */
intptr_t SendMessage(intptr_t hWnd, int msg, intptr_t wParam, intptr_t lParam)
{
    (void)lParam;
    if (msg != WM_NCLBUTTONDOWN || wParam != HTCAPTION || !open_display())
        return 0;
    Window window = (Window)hWnd, root, parent, *children;
    unsigned int count;
    /* Walk up to the window whose parent is the root. */
    while (XQueryTree(display, window, &root, &parent, &children, &count))
    {
        if (children)
            XFree(children);
        if (parent == root)
            break;
        window = parent;
    }
    XWindowAttributes attributes;
    if (!XGetWindowAttributes(display, window, &attributes))
        return 0;
    Window child;
    int start_x, start_y, x, y, win_x, win_y;
    unsigned int mask;
    if (!XQueryPointer(display, root, &root, &child, &start_x, &start_y, &win_x, &win_y, &mask))
        return 0;
    while (mask & Button1Mask)
    {
        usleep(10000);
        if (!XQueryPointer(display, root, &root, &child, &x, &y, &win_x, &win_y, &mask))
            break;
        XMoveWindow(display, window, attributes.x + x - start_x, attributes.y + y - start_y);
        XFlush(display);
    }
    return 0;
}
