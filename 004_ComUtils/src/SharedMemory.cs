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

        [DllImport("kernel32.dll")]
        private static extern unsafe bool UnmapViewOfFile(void* lpBaseAddress);

        [DllImport("kernel32.dll")]
        private static extern unsafe bool CloseHandle(void* hObject);

        public unsafe IntPtr MappingHandle
        {
            get
            {
                IntPtr value = new IntPtr(m_hMapping);
                return value;
            }
        }

        public unsafe IntPtr Memory
        {
            get
            {
                IntPtr value = new IntPtr(m_pMem);
                return value;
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
