using System;
using System.Runtime.Remoting;
using System.Runtime.InteropServices;

namespace ComUtils
{
    public partial class OCXRef : IDisposable
    {
        unsafe IUnknown* m_pUnkn = null;
        Guid m_clsId = new Guid();
        /// <summary>
        /// Both window handles stay null until set; IsValid needs the object and its own window.
        /// </summary>
        unsafe HWND__* m_hwndParent = null;
        unsafe HWND__* m_hwndThis = null;

        [DllImport("user32.dll")]
        private static extern unsafe bool DestroyWindow(HWND__* hWnd);

        public Guid ClsId
        {
            get
            {
                return m_clsId;
            }
        }

        public unsafe bool IsValid
        {
            get
            {
                return m_pUnkn != null && m_hwndThis != null;
            }
        }

        public unsafe IntPtr Handle
        {
            get
            {
                return new IntPtr(m_hwndThis);
            }
        }

        public unsafe IntPtr ParentHandle
        {
            get
            {
                return new IntPtr(m_hwndParent);
            }
        }

        /// <summary>
        /// Destroys the control's own window, then releases the object; the pointers are cleared,
        /// so a second call does nothing.
        /// </summary>
        private unsafe void OnRelease()
        {
            if (m_hwndThis != null)
                DestroyWindow(m_hwndThis);
            if (m_pUnkn != null)
                Marshal.Release(new IntPtr(m_pUnkn));
            m_pUnkn = null;
            m_hwndThis = null;
            m_hwndParent = null;
        }

		/// <summary>
		/// The COM object and window are released only on explicit Dispose, never from a finalizer.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
            if (disposing) {
                OnRelease(); 
            }
        }
		public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
