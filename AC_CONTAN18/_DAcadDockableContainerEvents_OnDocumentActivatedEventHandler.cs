/*
 * Handler type for OnDocumentActivated, receiving the document as an IDispatch object.
 */
using System.Runtime.InteropServices;

namespace AC_CONTAN18
{
    [ComVisible(false)]
    public delegate void _DAcadDockableContainerEvents_OnDocumentActivatedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pDocument);
}
