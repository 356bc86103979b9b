using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ComUtils
{
    public partial class ComHookManager
    {
        /// <summary>
        /// Hooks are kept per class id, so one entry exists for each CLSID.
        /// </summary>
        static Dictionary<Guid, ComHook> m_map = new Dictionary<Guid, ComHook>();
        /// <summary>
        /// Passes the raw IUnknown and the hook function pointer straight to the native hook
        /// routine and returns whatever pointer that routine hands back. ptrUnknown must point to a
        /// live COM object.
        /// </summary>
        public unsafe static IntPtr AddHook(Guid clsId, IntPtr ptrUnknown, string method, IntPtr methodHook)
        {
            IUnknown* obj = (IUnknown*)ptrUnknown.ToPointer();
            IntPtr hook = new IntPtr(methodHook.ToPointer());
            IntPtr hook1 = new IntPtr(AddHookNative(clsId, obj, method, hook.ToPointer()));
            return hook1;
        }
    }
}
