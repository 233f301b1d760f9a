/* Stand-in for Windows' user32.dll: GetAsyncKeyState answers from the X server's key state. */
#include <X11/Xlib.h>
#include <X11/keysym.h>

static __thread Display *display;

short GetAsyncKeyState(int key)
{
    char keys[32];
    KeySym sym = key >= 0x70 && key <= 0x87 ? XK_F1 + key - 0x70
               : (key >= 'A' && key <= 'Z') || (key >= '0' && key <= '9') ? (KeySym)key
               : NoSymbol;
    if (sym == NoSymbol || (!display && !(display = XOpenDisplay(NULL))))
        return 0;
    XQueryKeymap(display, keys);
    KeyCode code = XKeysymToKeycode(display, sym);
    return code && keys[code / 8] & 1 << code % 8 ? 0x8000 : 0;
}
