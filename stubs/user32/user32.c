/*
 * Stand-in for the user32.dll functions the HMI imports, off Windows: Mono loads libuser32.so for
 * "user32.dll". It works on the X server the program runs on (libX11 and libXtst are opened at run
 * time; without them the functions find no window and click nothing):
 *   mouse_event  presses/releases the left button where the pointer is (XTEST extension);
 *   FindWindow   finds a top-level window by its title.
 */
#include <dlfcn.h>
#include <stddef.h>
#include <string.h>

#define MOUSEEVENTF_LEFTDOWN 0x02
#define MOUSEEVENTF_LEFTUP 0x04

typedef unsigned long Window;
typedef void *(*OpenDisplay)(const char *);
typedef int (*Flush)(void *);
typedef Window (*DefaultRootWindow_)(void *);
typedef int (*QueryTree)(void *, Window, Window *, Window *, Window **, unsigned int *);
typedef int (*FetchName)(void *, Window, char **);
typedef int (*Free)(void *);
typedef int (*FakeButtonEvent)(void *, unsigned int, int, unsigned long);

static void *display;
static Flush flush;
static DefaultRootWindow_ root_window;
static QueryTree query_tree;
static FetchName fetch_name;
static Free xfree;
static FakeButtonEvent button;

static int open_display(void)
{
    if (display)
        return 1;
    void *x11 = dlopen("libX11.so.6", RTLD_NOW);
    if (!x11)
        return 0;
    void *xtst = dlopen("libXtst.so.6", RTLD_NOW);
    flush = (Flush)dlsym(x11, "XFlush");
    root_window = (DefaultRootWindow_)dlsym(x11, "XDefaultRootWindow");
    query_tree = (QueryTree)dlsym(x11, "XQueryTree");
    fetch_name = (FetchName)dlsym(x11, "XFetchName");
    xfree = (Free)dlsym(x11, "XFree");
    button = xtst ? (FakeButtonEvent)dlsym(xtst, "XTestFakeButtonEvent") : NULL;
    display = ((OpenDisplay)dlsym(x11, "XOpenDisplay"))(NULL);
    return display != NULL;
}

void mouse_event(int flags, int dx, int dy, int data, int extra)
{
    if (!open_display() || !button)
        return;
    if (flags & MOUSEEVENTF_LEFTDOWN)
        button(display, 1, 1, 0);
    if (flags & MOUSEEVENTF_LEFTUP)
        button(display, 1, 0, 0);
    flush(display);
}

static Window find_window(Window parent, const char *title)
{
    Window root, up, *children = NULL, found = 0;
    unsigned int count = 0;
    char *name = NULL;
    if (fetch_name(display, parent, &name) && name)
    {
        int same = strcmp(name, title) == 0;
        xfree(name);
        if (same)
            return parent;
    }
    if (!query_tree(display, parent, &root, &up, &children, &count))
        return 0;
    for (unsigned int i = 0; i < count && !found; i++)
        found = find_window(children[i], title);
    if (children)
        xfree(children);
    return found;
}

/* FindWindow(className, windowName): the class is not looked at; NULL when no window has the title */
void *FindWindow(const char *class_name, const char *window_name)
{
    if (!window_name || !open_display())
        return NULL;
    return (void *)find_window(root_window(display), window_name);
}
