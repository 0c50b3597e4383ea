/* Stand-in for Windows' user32.dll on Linux: only GetKeyState, which the device dialog's
 * key filters call. It answers from the X server's keyboard state whether a Control key is
 * down (virtual key 17, VK_CONTROL), high bits set as Windows does; any other key answers 0. */
#include <X11/Xlib.h>
#include <X11/keysym.h>

static int KeyDown(Display *Disp, const char *Keys, KeySym Sym)
{
    KeyCode Code = XKeysymToKeycode(Disp, Sym);
    return Code != 0 && (Keys[Code / 8] & (1 << (Code % 8))) != 0;
}

short GetKeyState(int nVirtKey)
{
    char Keys[32];
    Display *Disp;
    int Down;
    if (nVirtKey != 17 || (Disp = XOpenDisplay(NULL)) == NULL)
    {
        return 0;
    }
    XQueryKeymap(Disp, Keys);
    Down = KeyDown(Disp, Keys, XK_Control_L) || KeyDown(Disp, Keys, XK_Control_R);
    XCloseDisplay(Disp);
    return Down ? -128 : 0;
}
