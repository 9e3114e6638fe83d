/*
 * Installs a system-wide low-level mouse hook. The callback picks out left-button releases and
 * posts them to the synchronization context captured in the constructor, where the static
 * OnMouseUp fires. Because the event is static, every subscriber hears releases from any hooked
 * instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace TTSAPP
{
  /// <summary>
  /// Low-level mouse hook (user32 WH_MOUSE_LL): raises OnMouseUp when the left button is released
  /// anywhere, on the thread that created the listener.
  /// </summary>
  public class InterceptMouse
  {
    private const int WH_MOUSE_LL = 14;
    private const int WM_LBUTTONUP = 0x0202;

    public delegate void MouseUpHandler();
    public static event MouseUpHandler OnMouseUp;

    private delegate IntPtr LowLevelMouseProc(int nCode, IntPtr wParam, IntPtr lParam);
    // Held in a field so the delegate the hook calls is not collected.
    private readonly LowLevelMouseProc proc;
    private readonly SynchronizationContext uiContext;
    private IntPtr hookID = IntPtr.Zero;

    public InterceptMouse()
    {
      proc = HookCallback;
      uiContext = SynchronizationContext.Current;
    }

    public void Hook()
    {
      // Calling Hook twice installs only one hook, and ReHook removes it and installs it again.
      if (hookID == IntPtr.Zero)
      {
        // A null module name gives this process's module, and thread id 0 hooks input for all
        // threads on the desktop.
        hookID = SetWindowsHookEx(WH_MOUSE_LL, proc, GetModuleHandle(null), 0);
      }
    }

    public void UnHook()
    {
      if (hookID != IntPtr.Zero)
      {
        UnhookWindowsHookEx(hookID);
        hookID = IntPtr.Zero;
      }
    }

    public void ReHook()
    {
      UnHook();
      Hook();
    }

    private IntPtr HookCallback(int nCode, IntPtr wParam, IntPtr lParam)
    {
      if (nCode >= 0 && wParam == (IntPtr)WM_LBUTTONUP)
      {
        // Post queues the handler and returns at once, so the hook callback does not wait for it.
        uiContext.Post(state => OnMouseUp?.Invoke(), null);
      }
      // Passing the message on keeps the click reaching other hooks and windows.
      return CallNextHookEx(hookID, nCode, wParam, lParam);
    }

    [DllImport("user32.dll", SetLastError = true)]
    private static extern IntPtr SetWindowsHookEx(int idHook, LowLevelMouseProc lpfn, IntPtr hMod, uint dwThreadId);

    [DllImport("user32.dll", SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool UnhookWindowsHookEx(IntPtr hhk);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

    [DllImport("kernel32.dll", SetLastError = true)]
    private static extern IntPtr GetModuleHandle(string lpModuleName);
  }
}
