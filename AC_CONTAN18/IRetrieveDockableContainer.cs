/*
 * Declares a dual COM interface whose SetDockContainer hands an AcadDockableContainer to the
 * object, marshaled as an interface pointer, under dispatch id 1.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AC_CONTAN18
{
    [Guid("3796F8B6-78F1-420B-96E2-0C7D33C7FAB9")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IRetrieveDockableContainer
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDockContainer([MarshalAs(UnmanagedType.Interface), In] AcadDockableContainer newVal);
    }
}
