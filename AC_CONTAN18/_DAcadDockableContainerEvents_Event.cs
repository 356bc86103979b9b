using System.Runtime.InteropServices;

namespace AC_CONTAN18;

/// <summary>
/// The managed face of the container's event source: each event is joined to the host's connection
/// point through _DAcadDockableContainerEvents_EventProvider.
/// </summary>
[ComEventInterface(typeof(_DAcadDockableContainerEvents), typeof(_DAcadDockableContainerEvents_EventProvider))]
[ComVisible(false)]
public interface _DAcadDockableContainerEvents_Event
{
	event _DAcadDockableContainerEvents_OnDockEventHandler OnDock;

	event _DAcadDockableContainerEvents_OnFloatEventHandler OnFloat;

	event _DAcadDockableContainerEvents_OnCloseEventHandler OnClose;

	event _DAcadDockableContainerEvents_OnDestroyEventHandler OnDestroy;

	event _DAcadDockableContainerEvents_OnContextMenuEventHandler OnContextMenu;

	event _DAcadDockableContainerEvents_OnCommandEventHandler OnCommand;

	event _DAcadDockableContainerEvents_OnDocumentActivatedEventHandler OnDocumentActivated;
}
