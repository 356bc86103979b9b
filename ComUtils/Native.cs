using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ComUtils
{
    /// <summary>
    /// Opaque native COM interface; held only by pointer and released through Marshal.Release.
    /// </summary>
    public struct IUnknown
    {
    }

    /// <summary>
    /// Opaque native COM stream; held only by pointer.
    /// </summary>
    public struct IStream
    {
    }

    /// <summary>
    /// Opaque native window; held only by pointer and destroyed through DestroyWindow.
    /// </summary>
    public struct HWND__
    {
    }

    /// <summary>
    /// The Win32 SYSTEM_INFO layout, filled by GetNativeSystemInfo.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct _SYSTEM_INFO
    {
        public ushort wProcessorArchitecture;
        public ushort wReserved;
        public uint dwPageSize;
        public IntPtr lpMinimumApplicationAddress;
        public IntPtr lpMaximumApplicationAddress;
        public UIntPtr dwActiveProcessorMask;
        public uint dwNumberOfProcessors;
        public uint dwProcessorType;
        public uint dwAllocationGranularity;
        public ushort wProcessorLevel;
        public ushort wProcessorRevision;
    }

    /// <summary>
    /// Native side of a registered class factory: the GCHandle that keeps the managed factory
    /// alive and the IUnknown handed to COM for it.
    /// </summary>
    internal struct Factory
    {
        public IntPtr Handle;
        public IntPtr Unknown;
    }

    internal static class NativeMethods
    {
        public const int CLSCTX_INPROC_SERVER = 1;
        public static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        [DllImport("ole32.dll")]
        public static extern int CoCreateInstance(ref Guid rclsid, IntPtr pUnkOuter, int dwClsContext, ref Guid riid, out IntPtr ppv);

        /// <summary>
        /// Throws a failing HRESULT as HResultException.
        /// </summary>
        public static void Check(int hr)
        {
            if (hr < 0)
                throw new HResultException(hr);
        }

        public static string GetErrorMessage(int code)
        {
            return new Win32Exception(code).Message;
        }

        public static unsafe Factory* CreateFactory(object factory)
        {
            Factory* pFactory = (Factory*)Marshal.AllocHGlobal(sizeof(Factory)).ToPointer();
            pFactory->Handle = GCHandle.ToIntPtr(GCHandle.Alloc(factory));
            pFactory->Unknown = Marshal.GetIUnknownForObject(factory);
            return pFactory;
        }

        public static unsafe void DeleteFactory(Factory* pFactory)
        {
            Marshal.Release(pFactory->Unknown);
            GCHandle.FromIntPtr(pFactory->Handle).Free();
            Marshal.FreeHGlobal(new IntPtr(pFactory));
        }

        public static unsafe void Delete(_SYSTEM_INFO* psi)
        {
            Marshal.FreeHGlobal(new IntPtr(psi));
        }
    }
}

/// <summary>
/// Header at the start of ComCreator's shared memory: the byte count of the marshalled interface
/// that follows it.
/// </summary>
internal struct MemoryStream
{
    public int Size;
}

/// <summary>
/// Native record of one hooked vtable.
/// </summary>
public unsafe struct ComHook
{
    public void** VTable;
}
