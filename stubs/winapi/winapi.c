/* Stand-in for the Windows host's gdi32.dll and user32.dll functions that Garlario P/Invokes
 * (CreateRoundRectRgn, DeleteObject, GetDeviceCaps, SendMessage, ReleaseCapture), for Mono on Linux, where
 * gdi32 maps to libgdiplus, which lacks them. Mapped by the dllmap entries winapi.targets writes.
 * Regions are libgdiplus regions, which Mono's Region.FromHrgn accepts; the screen is the X display. */

typedef struct { float X, Y, Width, Height; } GpRectF;
extern int GdipCreateRegionRect(const GpRectF *rect, void **region);

/* X11, as Mono's Windows Forms uses it (libX11.so.6). */
typedef struct _XDisplay Display;
extern Display *XOpenDisplay(const char *name);
extern int XDefaultScreen(Display *display);
extern int XDisplayWidth(Display *display, int screen);
extern int XDisplayHeight(Display *display, int screen);
extern int XCloseDisplay(Display *display);

#define DESKTOPVERTRES 117
#define DESKTOPHORZRES 118

/* The region of the rectangle (right and bottom exclusive, as in gdi32); the corners stay square. */
void *CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse)
{
    GpRectF rect = { nLeftRect, nTopRect, nRightRect - nLeftRect, nBottomRect - nTopRect };
    void *region = 0;
    GdipCreateRegionRect(&rect, &region);
    return region;
}

/* Mono's Region.FromHrgn keeps the region it is given, where Windows copies it, so the Region frees it. */
int DeleteObject(void *hObject)
{
    return 1;
}

/* The desktop's physical resolution: the X display's size, which is also what the screen reports,
 * since X applies no scaling. */
int GetDeviceCaps(void *hdc, int nIndex)
{
    int value = 0;
    Display *display = XOpenDisplay(0);
    if (display) {
        int screen = XDefaultScreen(display);
        if (nIndex == DESKTOPHORZRES)
            value = XDisplayWidth(display, screen);
        else if (nIndex == DESKTOPVERTRES)
            value = XDisplayHeight(display, screen);
        XCloseDisplay(display);
    }
    return value;
}

/* No Windows message queue here: the message is not handled. */
int SendMessage(void *hWnd, int Msg, int wParam, int lParam)
{
    return 0;
}

/* Nothing holds the mouse capture for the host. */
int ReleaseCapture(void)
{
    return 1;
}
