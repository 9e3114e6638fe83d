/*
 * Stands in for the parts of Windows' user32.dll and kernel32.dll that TTSAPP calls, on Linux/X11.
 * Mono loads it in their place through the dllmap entries in TTSAPP's App.config.
 *   keybd_event                  -> a key press/release sent through XTest.
 *   SetWindowsHookEx (WH_KEYBOARD_LL, WH_MOUSE_LL), CallNextHookEx, UnhookWindowsHookEx
 *                                -> the X server's RECORD extension reports every key, button and
 *                                   pointer motion; a thread calls the hook procedures with the
 *                                   Windows message and KBDLLHOOKSTRUCT / MSLLHOOKSTRUCT. Events
 *                                   cannot be swallowed: a hook's return value is ignored.
 *   GetModuleHandle (kernel32)   -> dlopen's handle of the named (or, for NULL, the main) module.
 */
#include <X11/Xlib.h>
#include <X11/XKBlib.h>
#include <X11/Xproto.h>
#include <X11/keysym.h>
#include <X11/extensions/XTest.h>
#include <X11/extensions/record.h>
#include <dlfcn.h>
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>

typedef intptr_t (*HOOKPROC)(int nCode, uintptr_t wParam, intptr_t lParam);

typedef struct { uint32_t vkCode, scanCode, flags, time; uintptr_t dwExtraInfo; } KBDLLHOOKSTRUCT;
typedef struct { int32_t x, y; uint32_t mouseData, flags, time; uintptr_t dwExtraInfo; } MSLLHOOKSTRUCT;

typedef struct hook { int id; HOOKPROC proc; struct hook *next; } hook;

#define WH_KEYBOARD_LL 13
#define WH_MOUSE_LL 14
#define LLKHF_ALTDOWN 0x20
#define LLKHF_UP 0x80

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static hook *hooks;            /* newest first, as Windows calls them */
static int recording;
static Display *ctrl_dpy;      /* keysym lookups on the record thread */
static Display *send_dpy;      /* keybd_event */
static int alt_down;

static const struct { unsigned vk; KeySym sym; } vk_map[] = {
  { 0x08, XK_BackSpace }, { 0x09, XK_Tab }, { 0x0D, XK_Return }, { 0x13, XK_Pause },
  { 0x14, XK_Caps_Lock }, { 0x1B, XK_Escape }, { 0x20, XK_space }, { 0x21, XK_Prior },
  { 0x22, XK_Next }, { 0x23, XK_End }, { 0x24, XK_Home }, { 0x25, XK_Left }, { 0x26, XK_Up },
  { 0x27, XK_Right }, { 0x28, XK_Down }, { 0x2D, XK_Insert }, { 0x2E, XK_Delete },
  { 0x5B, XK_Super_L }, { 0x5C, XK_Super_R }, { 0xA0, XK_Shift_L }, { 0xA1, XK_Shift_R },
  { 0xA2, XK_Control_L }, { 0xA3, XK_Control_R }, { 0xA4, XK_Alt_L }, { 0xA5, XK_Alt_R },
  { 0xA5, XK_ISO_Level3_Shift },
};

static unsigned vk_from_keysym(KeySym s)
{
  if (s >= XK_a && s <= XK_z) return 0x41 + (s - XK_a);
  if (s >= XK_A && s <= XK_Z) return 0x41 + (s - XK_A);
  if (s >= XK_0 && s <= XK_9) return 0x30 + (s - XK_0);
  if (s >= XK_F1 && s <= XK_F12) return 0x70 + (s - XK_F1);
  for (size_t i = 0; i < sizeof vk_map / sizeof vk_map[0]; i++)
    if (vk_map[i].sym == s) return vk_map[i].vk;
  return 0;
}

static KeySym keysym_from_vk(unsigned vk)
{
  if (vk >= 0x41 && vk <= 0x5A) return XK_a + (vk - 0x41);
  if (vk >= 0x30 && vk <= 0x39) return XK_0 + (vk - 0x30);
  if (vk >= 0x70 && vk <= 0x7B) return XK_F1 + (vk - 0x70);
  if (vk == 0x10) return XK_Shift_L;    /* VK_SHIFT, VK_CONTROL, VK_MENU: the left key */
  if (vk == 0x11) return XK_Control_L;
  if (vk == 0x12) return XK_Alt_L;
  for (size_t i = 0; i < sizeof vk_map / sizeof vk_map[0]; i++)
    if (vk_map[i].vk == vk) return vk_map[i].sym;
  return NoSymbol;
}

struct call { HOOKPROC proc; uintptr_t msg; void *data; };

static void *call_thread(void *arg)
{
  struct call *c = arg;
  c->proc(0 /* HC_ACTION */, c->msg, (intptr_t)c->data);
  return NULL;
}

/* Calls the newest hook of this type; it passes the event on with CallNextHookEx. The call runs on
   a short-lived thread: Mono attaches a thread that calls into managed code and at exit waits for
   it, which a thread left blocked reading from the X server would never end. */
static void call_hooks(int id, uintptr_t msg, void *data)
{
  struct call c = { NULL, msg, data };
  pthread_t t;
  pthread_mutex_lock(&lock);
  for (hook *h = hooks; h; h = h->next)
    if (h->id == id) { c.proc = h->proc; break; }
  pthread_mutex_unlock(&lock);
  if (c.proc && pthread_create(&t, NULL, call_thread, &c) == 0) pthread_join(t, NULL);
}

static void on_record(XPointer unused, XRecordInterceptData *d)
{
  if (d->category == XRecordFromServer) {
    xEvent *ev = (xEvent *)d->data;
    int type = ev->u.u.type & 0x7f;
    unsigned detail = ev->u.u.detail;
    uint32_t time = ev->u.keyButtonPointer.time;
    if (type == KeyPress || type == KeyRelease) {
      int up = type == KeyRelease;
      KBDLLHOOKSTRUCT k = { 0 };
      k.vkCode = vk_from_keysym(XkbKeycodeToKeysym(ctrl_dpy, detail, 0, 0));
      k.scanCode = detail - 8;           /* evdev code: the PC scan code for the common keys */
      k.time = time;
      if (k.vkCode == 0xA4 || k.vkCode == 0xA5) alt_down = !up;
      k.flags = (up ? LLKHF_UP : 0) | (alt_down ? LLKHF_ALTDOWN : 0);
      call_hooks(WH_KEYBOARD_LL, (alt_down ? 0x104 : 0x100) + up, &k); /* WM_(SYS)KEYDOWN/UP */
    } else if (type == ButtonPress || type == ButtonRelease || type == MotionNotify) {
      MSLLHOOKSTRUCT m = { ev->u.keyButtonPointer.rootX, ev->u.keyButtonPointer.rootY, 0, 0, time, 0 };
      uintptr_t msg = 0;
      int up = type == ButtonRelease;
      if (type == MotionNotify) msg = 0x200;                 /* WM_MOUSEMOVE */
      else if (detail == 1) msg = 0x201 + up;                /* WM_LBUTTONDOWN/UP */
      else if (detail == 3) msg = 0x204 + up;                /* WM_RBUTTONDOWN/UP */
      else if (detail == 2) msg = 0x207 + up;                /* WM_MBUTTONDOWN/UP */
      else if ((detail == 4 || detail == 5) && !up) {        /* WM_MOUSEWHEEL, one notch */
        msg = 0x20A;
        m.mouseData = (uint32_t)(detail == 4 ? 120 : -120) << 16;
      }
      if (msg) call_hooks(WH_MOUSE_LL, msg, &m);
    }
  }
  XRecordFreeData(d);
}

static void *record_thread(void *arg)
{
  Display *data_dpy = arg;
  XRecordRange *range = XRecordAllocRange();
  XRecordClientSpec all = XRecordAllClients;
  range->device_events.first = KeyPress;
  range->device_events.last = MotionNotify;
  XRecordContext ctx = XRecordCreateContext(ctrl_dpy, 0, &all, 1, &range, 1);
  XFree(range);
  XSync(ctrl_dpy, False);
  if (ctx) XRecordEnableContext(data_dpy, ctx, on_record, NULL); /* runs for the life of the process */
  return NULL;
}

/* Starts the record thread once; 0 when the X server cannot report events. */
static int start_recording(void)
{
  int major, minor;
  pthread_t t;
  if (recording) return 1;
  Display *data_dpy = XOpenDisplay(NULL);
  if (!data_dpy) return 0;
  ctrl_dpy = XOpenDisplay(NULL);
  if (!ctrl_dpy || !XRecordQueryVersion(ctrl_dpy, &major, &minor)
      || pthread_create(&t, NULL, record_thread, data_dpy) != 0) {
    if (ctrl_dpy) XCloseDisplay(ctrl_dpy);
    XCloseDisplay(data_dpy);
    ctrl_dpy = NULL;
    return 0;
  }
  pthread_detach(t);
  return recording = 1;
}

void *SetWindowsHookEx(int idHook, HOOKPROC lpfn, void *hmod, uint32_t dwThreadId)
{
  hook *h = NULL;
  if ((idHook != WH_KEYBOARD_LL && idHook != WH_MOUSE_LL) || !lpfn || dwThreadId != 0)
    return NULL;                         /* only the global low-level hooks are stood in for */
  pthread_mutex_lock(&lock);
  if (start_recording() && (h = malloc(sizeof *h))) {
    h->id = idHook;
    h->proc = lpfn;
    h->next = hooks;
    hooks = h;
  }
  pthread_mutex_unlock(&lock);
  return h;
}

int UnhookWindowsHookEx(void *hhk)
{
  int found = 0;
  pthread_mutex_lock(&lock);
  for (hook **p = &hooks; *p; p = &(*p)->next)
    if (*p == hhk) { *p = (*p)->next; free(hhk); found = 1; break; }
  pthread_mutex_unlock(&lock);
  return found;
}

intptr_t CallNextHookEx(void *hhk, int nCode, uintptr_t wParam, intptr_t lParam)
{
  HOOKPROC proc = NULL;
  pthread_mutex_lock(&lock);
  for (hook *h = hooks; h; h = h->next)
    if (h == hhk) {
      for (hook *n = h->next; n; n = n->next)
        if (n->id == h->id) { proc = n->proc; break; }
      break;
    }
  pthread_mutex_unlock(&lock);
  return proc ? proc(nCode, wParam, lParam) : 0;
}

void keybd_event(uint8_t bVk, uint8_t bScan, uint32_t dwFlags, uintptr_t dwExtraInfo)
{
  KeySym sym = keysym_from_vk(bVk);
  pthread_mutex_lock(&lock);
  if (!send_dpy) send_dpy = XOpenDisplay(NULL);
  KeyCode code = send_dpy && sym != NoSymbol ? XKeysymToKeycode(send_dpy, sym) : 0;
  if (code) {
    XTestFakeKeyEvent(send_dpy, code, !(dwFlags & 0x0002 /* KEYEVENTF_KEYUP */), CurrentTime);
    XFlush(send_dpy);
  }
  pthread_mutex_unlock(&lock);
}

void *GetModuleHandle(const char *lpModuleName)
{
  void *h = dlopen(lpModuleName, RTLD_LAZY | RTLD_NOLOAD);
  if (h) dlclose(h);                     /* a module handle holds no reference */
  return h;
}
