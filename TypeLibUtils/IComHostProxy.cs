/*
 * Declares a COM-visible interface with a fixed IID. Its two methods return int results that are
 * marshaled as HRESULT codes.
 */
using System;
using System.Runtime.InteropServices;

namespace TypeLibUtils
{
    [ComVisible(true)]
    [Guid("04528226-BBE6-4ef8-97ED-E1707B52FE72")]
    public interface IComHostProxy
    {
        /// <summary>
        /// UnmanagedType.Error makes the int travel as an HRESULT rather than being raised as an
        /// exception.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Error)]
        int CreateInDomain(Guid clsid, out Int64 ptrUnknown);

        [return: MarshalAs(UnmanagedType.Error)]
        int CheckConnected(string configPath);
    }
}
