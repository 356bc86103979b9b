using System;
using System.Runtime.InteropServices;

namespace ComUtils
{
    [Serializable()]
    public class HResultException : System.Runtime.InteropServices.COMException
    {
        /// <summary>
        /// Exposes the base HRESULT so callers can read the original error code.
        /// </summary>
        public int HResult
        {
            get
            {
                return base.HResult;
            }
        }
        /// <summary>
        /// The message text is looked up from the error code when the exception is built.
        /// </summary>
        public HResultException(int hErr)
            : base(NativeMethods.GetErrorMessage(hErr), hErr)
        {
        }
    }

}
