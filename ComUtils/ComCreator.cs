using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace ComUtils
{
    /// <summary>
    /// Derives from MarshalByRefObject, so other domains call it by reference; the memory fields
    /// are static and shared by all instances.
    /// </summary>
    public class ComCreator : MarshalByRefObject 
    {
        static SharedMemory m_mem = null;
        static unsafe global::MemoryStream* m_memStream = null;

        /// <summary>
        /// One mapping under a fixed name, so the process that marshals and the one that
        /// unmarshals see the same bytes.
        /// </summary>
        const string MemName = "ComUtils.ComCreator.SharedMemory";
        const int MemSize = 0x10000;
        const int MSHCTX_LOCAL = 0;
        const int MSHLFLAGS_NORMAL = 0;
        const uint GMEM_MOVEABLE = 0x0002;
        const int STREAM_SEEK_CUR = 1;
        static readonly Guid IID_IDispatch = new Guid("00020400-0000-0000-C000-000000000046");

        [DllImport("ole32.dll")]
        static extern int CreateStreamOnHGlobal(IntPtr hGlobal, bool fDeleteOnRelease, out ComTypes.IStream ppstm);

        [DllImport("ole32.dll")]
        static extern int GetHGlobalFromStream(ComTypes.IStream pstm, out IntPtr phglobal);

        [DllImport("ole32.dll")]
        static extern int CoMarshalInterface(ComTypes.IStream pStm, ref Guid riid, IntPtr pUnk, int dwDestContext, IntPtr pvDestContext, int mshlflags);

        [DllImport("ole32.dll")]
        static extern int CoUnmarshalInterface(ComTypes.IStream pStm, ref Guid riid, out IntPtr ppv);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr GlobalAlloc(uint uFlags, UIntPtr dwBytes);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern unsafe byte* GlobalLock(IntPtr hMem);

        [DllImport("kernel32.dll")]
        static extern bool GlobalUnlock(IntPtr hMem);

        internal IntPtr MemHandle
        {
            get
            {
                // Throws when no shared memory has been set up, because m_mem starts null.
                return m_mem.Memory;
            }
        }

        static unsafe void InitMemory()
        {
            if (m_mem != null)
                return;
            m_mem = new SharedMemory(MemName, MemSize);
            m_memStream = (global::MemoryStream*)m_mem.Memory.ToPointer();
        }

        static unsafe byte* MemData
        {
            get { return (byte*)(m_memStream + 1); }
        }

        /// <summary>
        /// Creates the object in this process and leaves its marshalled IUnknown, with the byte
        /// count, in the shared memory for Unmarshal in the calling process.
        /// </summary>
        public unsafe int CreateAndMarshal(Guid clsId)
        {
            InitMemory();
            Guid iid = NativeMethods.IID_IUnknown;
            IntPtr pUnk;
            int hr = NativeMethods.CoCreateInstance(ref clsId, IntPtr.Zero, NativeMethods.CLSCTX_INPROC_SERVER, ref iid, out pUnk);
            NativeMethods.Check(hr);
            ComTypes.IStream stream = null;
            try
            {
                NativeMethods.Check(CreateStreamOnHGlobal(IntPtr.Zero, true, out stream));
                hr = CoMarshalInterface(stream, ref iid, pUnk, MSHCTX_LOCAL, IntPtr.Zero, MSHLFLAGS_NORMAL);
                NativeMethods.Check(hr);
                long size = 0;
                stream.Seek(0, STREAM_SEEK_CUR, new IntPtr(&size));
                IntPtr hGlobal;
                NativeMethods.Check(GetHGlobalFromStream(stream, out hGlobal));
                byte* data = GlobalLock(hGlobal);
                Buffer.MemoryCopy(data, MemData, MemSize - sizeof(global::MemoryStream), size);
                GlobalUnlock(hGlobal);
                m_memStream->Size = (int)size;
                return hr;
            }
            finally
            {
                if (stream != null)
                    Marshal.ReleaseComObject(stream);
                Marshal.Release(pUnk);
            }
        }

        /// <summary>
        /// Takes the result of CreateAndMarshal in the other process and unmarshals the interface
        /// it left in the shared memory; returns the IUnknown pointer boxed as IntPtr.
        /// </summary>
        public unsafe object Unmarshal(int hr)
        {
            NativeMethods.Check(hr);
            InitMemory();
            int size = m_memStream->Size;
            IntPtr hGlobal = GlobalAlloc(GMEM_MOVEABLE, new UIntPtr((uint)size));
            if (hGlobal == IntPtr.Zero)
                throw new HResultException(Marshal.GetHRForLastWin32Error());
            byte* data = GlobalLock(hGlobal);
            Buffer.MemoryCopy(MemData, data, size, size);
            GlobalUnlock(hGlobal);
            ComTypes.IStream stream;
            NativeMethods.Check(CreateStreamOnHGlobal(hGlobal, true, out stream));
            try
            {
                Guid iid = NativeMethods.IID_IUnknown;
                IntPtr pUnk;
                NativeMethods.Check(CoUnmarshalInterface(stream, ref iid, out pUnk));
                return pUnk;
            }
            finally
            {
                Marshal.ReleaseComObject(stream);
            }
        }

        /// <summary>
        /// Creates the object in this process and gives it as IDispatch.
        /// </summary>
        public int CoCreateInstance(Guid clsId, out object res)
        {
            res = null;
            Guid iid = IID_IDispatch;
            IntPtr pDisp;
            int hr = NativeMethods.CoCreateInstance(ref clsId, IntPtr.Zero, NativeMethods.CLSCTX_INPROC_SERVER, ref iid, out pDisp);
            if (hr >= 0)
            {
                res = Marshal.GetObjectForIUnknown(pDisp);
                Marshal.Release(pDisp);
            }
            return hr;
        }

        /// <summary>
        /// Checks that this process can allocate global memory: a small block and its handle.
        /// </summary>
        public int TestHGlobal(out IntPtr hGlobal)
        {
            hGlobal = GlobalAlloc(GMEM_MOVEABLE, new UIntPtr(16));
            if (hGlobal == IntPtr.Zero)
                return Marshal.GetHRForLastWin32Error();
            return 0;
        }
    }
}
