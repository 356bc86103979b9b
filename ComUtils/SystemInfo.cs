using System;
using System.Runtime.InteropServices;

namespace ComUtils
{
    /// <summary>
    /// Values match the native SYSTEM_INFO architecture codes; 0xFFFF means unknown.
    /// </summary>
    public enum ProcArchitecture
    {
        Unknown = 0xFFFF,
        IA64 = 6,
        x64 = 9,
        x86 = 0,
    }

    public class SystemInfo : IDisposable
    {
        private unsafe _SYSTEM_INFO* m_psi = null;
        private static SystemInfo s_curr = new SystemInfo();

        [DllImport("kernel32.dll")]
        private static extern unsafe void GetNativeSystemInfo(_SYSTEM_INFO* lpSystemInfo);

        private unsafe SystemInfo()
        {
            m_psi = (_SYSTEM_INFO*)Marshal.AllocHGlobal(sizeof(_SYSTEM_INFO)).ToPointer();
            GetNativeSystemInfo(m_psi);
        }

        /// <summary>
        /// Read once, when the class is first used.
        /// </summary>
        public static SystemInfo Current
        {
            get
            {
                return s_curr;
            }
        }

        public unsafe ProcArchitecture ProcessorArchitecture
        {
            get
            {
                // Dereferences the native structure without a check, so it must not run after
                // Dispose.
                return (ProcArchitecture)m_psi->wProcessorArchitecture;
            }
        }

		private unsafe void Release() {
			if (m_psi != null) {
                NativeMethods.Delete(m_psi);
                m_psi = null;
            }
		}
		protected virtual void Dispose(bool disposing) {
			// The native structure is freed whether disposed or finalized.
			this.Release();
		}
		~SystemInfo() {
			this.Dispose(false);
		}
		public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
