using System;
using System.Runtime.InteropServices;


namespace ComUtils
{
    /// <summary>
    /// Owns a file mapping handle and a mapped view of it.
    /// </summary>
    public class SharedMemory : IDisposable
    {
        private unsafe void * m_hMapping = null;
        private unsafe void * m_pMem = null;
        private string m_name = null;
        private int m_maxSize = 0;

        private const uint PAGE_READWRITE = 0x04;
        private const uint FILE_MAP_ALL_ACCESS = 0xF001F;

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern unsafe void* CreateFileMappingW(IntPtr hFile, IntPtr lpAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, string lpName);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern unsafe void* MapViewOfFile(void* hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, UIntPtr dwNumberOfBytesToMap);

        [DllImport("kernel32.dll")]
        private static extern unsafe bool UnmapViewOfFile(void* lpBaseAddress);

        [DllImport("kernel32.dll")]
        private static extern unsafe bool CloseHandle(void* hObject);

        /// <summary>
        /// Creates, or opens when another process already created it, a named mapping of maxSize
        /// bytes backed by the paging file, and maps all of it.
        /// </summary>
        public unsafe SharedMemory(string name, int maxSize)
        {
            m_name = name;
            m_maxSize = maxSize;
            m_hMapping = CreateFileMappingW(new IntPtr(-1), IntPtr.Zero, PAGE_READWRITE, 0, (uint)maxSize, name);
            if (m_hMapping == null)
                throw new HResultException(Marshal.GetLastWin32Error());
            m_pMem = MapViewOfFile(m_hMapping, FILE_MAP_ALL_ACCESS, 0, 0, new UIntPtr((uint)maxSize));
            if (m_pMem == null)
            {
                int hErr = Marshal.GetLastWin32Error();
                Release();
                throw new HResultException(hErr);
            }
        }

        public unsafe IntPtr MappingHandle
        {
            get
            {
                return new IntPtr(m_hMapping);
            }
        }

        public unsafe IntPtr Memory
        {
            get
            {
                return new IntPtr(m_pMem);
            }
        }

        public string Name
        {
            get
            {
                return m_name;
            }
        }

        public int MaxSize
        {
            get
            {
                return m_maxSize;
            }
        }

		/// <summary>
		/// The view is unmapped before its mapping handle is closed. Each pointer is nulled
		/// afterwards, so Release can run more than once.
		/// </summary>
		private unsafe void Release() {
			if (m_pMem != null) {
                UnmapViewOfFile(m_pMem);
                m_pMem = null;
            }
            if (m_hMapping != null)
            {
                CloseHandle(m_hMapping);
                m_hMapping = null;
            }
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
