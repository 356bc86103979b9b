/*
 * Declares a hidden, dual COM interface that managed code calls on an imported COM object to
 * switch a catch mode on and off.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AC_CONTAN18
{
    [Guid("9F28B88A-2EEF-4790-A336-1A6C7296B05C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDropWindow
    {
        /// <summary>
        /// CatchWindowStyle goes to the COM object as is, and the bool result is its reply;
        /// late-bound callers reach this method by dispatch id 2.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CatchOn([In] int CatchWindowStyle);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CatchOff();
    }
}
