/*
 * Stand-in for the two functions of Windows' user32.dll that FormMultiSensor imports for its window
 * drag, for Mono on Linux, where a control's Handle is an X11 window id. src/ControllerSoftware.csproj
 * builds it into libuser32.so beside the program, where Mono finds it for DllImport("user32.dll").
 */
#include <X11/Xlib.h>
#include <unistd.h>

#define WM_NCLBUTTONDOWN 0xA1
#define HTCAPTION 0x2

int ReleaseCapture(void)
{
  return 1;
}

/* Returns the window that the window manager knows (the ancestor it marks with WM_STATE, or with no
 * window manager the one whose parent is the root window) and sets frame to the ancestor whose
 * parent is the root window. */
static Window top_level(Display *display, Window window, Window *frame)
{
  Atom wm_state = XInternAtom(display, "WM_STATE", False);
  Window found = None, root, parent, *children;
  unsigned int count;
  for (;;)
  {
    Atom type = None;
    int format;
    unsigned long items, after;
    unsigned char *data = NULL;
    if (found == None && XGetWindowProperty(display, window, wm_state, 0, 0, False, AnyPropertyType, &type, &format, &items, &after, &data) == Success && type != None)
      found = window;
    if (data)
      XFree(data);
    if (!XQueryTree(display, window, &root, &parent, &children, &count))
      parent = root = window;
    if (children)
      XFree(children);
    if (parent == root)
    {
      *frame = window;
      return found != None ? found : window;
    }
    window = parent;
  }
}

/* For a press on the caption, as FormMultiSensor_Move sends it, moves the window with the pointer
 * until the left button is released, as Windows' title-bar drag does; other messages do nothing. */
int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
  Display *display;
  Window window, frame, root, child;
  int windowX, windowY, startX, startY, x, y, lastX, lastY;
  unsigned int width, height, border, depth, mask;
  if (msg != WM_NCLBUTTONDOWN || wParam != HTCAPTION || !(display = XOpenDisplay(NULL)))
    return 0;
  window = top_level(display, (Window)hWnd, &frame);
  XGetGeometry(display, frame, &root, &windowX, &windowY, &width, &height, &border, &depth);
  XQueryPointer(display, root, &root, &child, &startX, &startY, &x, &y, &mask);
  lastX = startX;
  lastY = startY;
  while (XQueryPointer(display, root, &root, &child, &x, &y, &x, &y, &mask) && (mask & Button1Mask))
  {
    if (x != lastX || y != lastY)
    {
      XMoveWindow(display, window, windowX + x - startX, windowY + y - startY);
      XFlush(display);
      lastX = x;
      lastY = y;
    }
    usleep(10000);
  }
  XCloseDisplay(display);
  return 0;
}
