/*
 * Describes the IDispatch-only event interface of the COM dockable container, covering docking,
 * floating, closing, destruction, context menus, commands and document activation. Because it is
 * pure dispatch, a call reaches each method by its dispatch id from 1 to 7, not by its place in
 * the declaration. The delegate types in the other files take the same parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AC_CONTAN18
{
    [Guid("EE9FBE9C-A967-47AA-9858-71205C90E0D9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _DAcadDockableContainerEvents
    {
        /// <summary>
        /// PreserveSig keeps each signature exactly as declared, so no HRESULT is added or turned
        /// into an exception.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDock();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnFloat();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClose();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDestroy();

        /// <summary>
        /// The menu arrives only as a late-bound IDispatch object, so handlers must make dispatch
        /// calls on it.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnContextMenu([MarshalAs(UnmanagedType.IDispatch)] object pDockMenu);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCommand(int nCommandId);

        /// <summary>
        /// pDocument is likewise an untyped IDispatch object rather than a typed interface.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDocumentActivated([MarshalAs(UnmanagedType.IDispatch)] object pDocument);
    }
}
