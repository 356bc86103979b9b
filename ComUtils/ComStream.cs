using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;

namespace ComUtils
{
    public partial class ComStream : IDisposable
    {
        /// <summary>
        /// Wraps a COM stream, optionally backed by an HGLOBAL that can be locked for direct
        /// access.
        /// </summary>
        private unsafe IStream* m_stream = null;
        private unsafe void* m_hGlobal = null;
        private unsafe void* m_memory = null;

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern unsafe void* GlobalLock(void* hMem);

        [DllImport("kernel32.dll")]
        private static extern unsafe bool GlobalUnlock(void* hMem);

        public unsafe IStream* Stream
        {
            get
            {
                return m_stream;
            }
        }

        public unsafe bool IsMemoryStream
        {
            get
            {
                return m_hGlobal != null;
            }
        }

        public unsafe bool IsMemoryLocked
        {
            get
            {
                return m_memory != null;
            }
        }

        public unsafe void* HGlobal
        {
            get
            {
                return m_hGlobal;
            }
        }

        /// <summary>
        /// Locks the HGLOBAL on first access and caches the pointer, so repeated reads lock only
        /// once. A failed lock throws with the Win32 error. Call Unlock to release the lock.
        /// </summary>
        public unsafe void* Memory
        {
            get
            {
                if (m_memory == null)
                {
                    m_memory = GlobalLock(m_hGlobal);
                    if (m_memory == null)
                    {
                        int hErr = Marshal.GetLastWin32Error();
                        throw new HResultException(hErr);
                    }
                }
                return m_memory;
            }
        }

        /// <summary>
        /// Unlocks only when a lock is held, then clears the cached pointer so the next Memory read
        /// locks again.
        /// </summary>
        public unsafe void Unlock()
        {
            if (m_memory != null && m_hGlobal != null)
            {
                GlobalUnlock(m_hGlobal);
                m_memory = null;
            }

        }

        /// <summary>
        /// Unlocks a held lock and releases the stream; clearing the pointers makes a repeated call
        /// a no-op.
        /// </summary>
        private unsafe void Release()
        {
            Unlock();
            if (m_stream != null)
            {
                Marshal.Release(new IntPtr(m_stream));
                m_stream = null;
            }
            m_hGlobal = null;
        }

		protected virtual void Dispose(bool disposing) {
			if (disposing) {
				this.Release();
			}
		}
		public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
