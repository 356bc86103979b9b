/*
 * Handler type for OnContextMenu, receiving the menu as an IDispatch object.
 */
using System.Runtime.InteropServices;

namespace AC_CONTAN18
{
    [ComVisible(false)]
    public delegate void _DAcadDockableContainerEvents_OnContextMenuEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pDockMenu);
}
