using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using FUNCDESC = System.Runtime.InteropServices.ComTypes.FUNCDESC;
using TYPEATTR = System.Runtime.InteropServices.ComTypes.TYPEATTR;
using TYPEFLAGS = System.Runtime.InteropServices.ComTypes.TYPEFLAGS;
using TYPEKIND = System.Runtime.InteropServices.ComTypes.TYPEKIND;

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
            return new IntPtr(AddHookNative(clsId, obj, method, methodHook.ToPointer()));
        }

        [ComImport]
        [Guid("00020400-0000-0000-C000-000000000046")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        interface IDispatch
        {
            [PreserveSig]
            int GetTypeInfoCount(out int pctinfo);

            [PreserveSig]
            int GetTypeInfo(int iTInfo, int lcid, out ITypeInfo ppTInfo);
        }

        const uint PAGE_EXECUTE_READWRITE = 0x40;

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern unsafe bool VirtualProtect(void* lpAddress, UIntPtr dwSize, uint flNewProtect, out uint lpflOldProtect);

        /// <summary>
        /// A copy of the type's attributes, taken before the native block is released.
        /// </summary>
        static TYPEATTR GetTypeAttr(ITypeInfo info)
        {
            IntPtr ptr;
            info.GetTypeAttr(out ptr);
            TYPEATTR attr = (TYPEATTR)Marshal.PtrToStructure(ptr, typeof(TYPEATTR));
            info.ReleaseTypeAttr(ptr);
            return attr;
        }

        /// <summary>
        /// Byte offset of the method's slot in the object's vtable, from its type information; for
        /// a dual interface the offset is read from its vtable interface.
        /// </summary>
        static unsafe int GetVtableOffset(IUnknown* obj, string method)
        {
            IDispatch disp = (IDispatch)Marshal.GetObjectForIUnknown(new IntPtr(obj));
            ITypeInfo info;
            NativeMethods.Check(disp.GetTypeInfo(0, 0, out info));
            TYPEATTR attr = GetTypeAttr(info);
            if (attr.typekind == TYPEKIND.TKIND_DISPATCH && (attr.wTypeFlags & TYPEFLAGS.TYPEFLAG_FDUAL) != 0)
            {
                int hRef;
                info.GetRefTypeOfImplType(-1, out hRef);
                info.GetRefTypeInfo(hRef, out info);
                attr = GetTypeAttr(info);
            }
            int[] ids = new int[1];
            info.GetIDsOfNames(new string[] { method }, 1, ids);
            for (int i = 0; i < attr.cFuncs; i++)
            {
                IntPtr ptr;
                info.GetFuncDesc(i, out ptr);
                FUNCDESC desc = (FUNCDESC)Marshal.PtrToStructure(ptr, typeof(FUNCDESC));
                info.ReleaseFuncDesc(ptr);
                if (desc.memid == ids[0])
                    return desc.oVft;
            }
            throw new HResultException(unchecked((int)0x80020006)); // DISP_E_UNKNOWNNAME
        }

        /// <summary>
        /// Writes hook into the method's vtable slot and returns the pointer it held. The vtable is
        /// kept as the class's ComHook and the old pointer under the method's name, so hooking a
        /// method again returns the kept pointer and writes nothing.
        /// </summary>
        static unsafe void* AddHookNative(Guid clsId, IUnknown* obj, string method, void* hook)
        {
            ComHook entry;
            if (!m_map.TryGetValue(clsId, out entry))
            {
                entry = new ComHook();
                m_map[clsId] = entry;
            }
            IntPtr kept;
            if (entry.Methods.TryGetValue(method, out kept))
                return kept.ToPointer();

            void** vtable = *(void***)obj;
            if (entry.Hook == null)
            {
                entry.Hook = (global::ComHook*)Marshal.AllocHGlobal(sizeof(global::ComHook)).ToPointer();
                entry.Hook->VTable = vtable;
            }
            void** slot = (void**)((byte*)vtable + GetVtableOffset(obj, method));
            uint oldProtect;
            VirtualProtect(slot, new UIntPtr((uint)IntPtr.Size), PAGE_EXECUTE_READWRITE, out oldProtect);
            void* previous = *slot;
            *slot = hook;
            VirtualProtect(slot, new UIntPtr((uint)IntPtr.Size), oldProtect, out oldProtect);
            entry.Methods[method] = new IntPtr(previous);
            return previous;
        }
    }
}
