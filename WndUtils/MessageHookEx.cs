/*
 * Declares the debug event codes, the delegate signatures and the IMessageHook contract for
 * hooking a thread's window messages and suspending or resuming user input. Boolean results here
 * are marshalled as one-byte values through MarshalAs U1.
 */
using System;
using System.Windows.Forms;

namespace WndUtils
{
    /// <summary>
    /// Values 1 to 9 follow the Win32 DEBUG_EVENT codes, running from EXCEPTION_DEBUG_EVENT to
    /// RIP_EVENT.
    /// </summary>
    public enum DebugEventCode { 
        EXCEPTION = 1, CREATE_THREAD = 2, CREATE_PROCESS = 3, 
        EXIT_THREAD = 4, EXIT_PROCESS = 5, LOAD_DLL = 6, 
        UNLOAD_DLL = 7, OUTPUT_DEBUG_STRING = 8, RIP = 9 
    }

    /// <summary>
    /// The Message is passed by ref, so the delegate can change it before window procedure handling
    /// continues.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public delegate bool BeforeWndProcDelegate(ref Message m);
    public delegate void DebugEventHandler(Object sender, DebugEventArgs args);
    public delegate void EmptyDelegate();
    public delegate void HandleDelegate(IntPtr handle);
    public delegate void WindowDelegate(IntPtr hWnd);
    public delegate void WndProcDelegate(ref Message m);
    public delegate void IdDelegate(Int32 id);

    /// <summary>
    /// A hook can target a thread given by id or the main thread, while UnhookThread takes no
    /// argument.
    /// </summary>
    public interface IMessageHook
    {
        [return: System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        bool HookThread(Int32 id);
        [return: System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        bool HookMainThread();
        [return: System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        bool UnhookThread();
        bool IsHooked { [return: System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] get; }
        Int32 ThreadId { get; }
        IntPtr MainWindow { get; }
        [return: System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        bool SuspendUserInput();
        [return: System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        bool ResumeUserInput();
    }
}
