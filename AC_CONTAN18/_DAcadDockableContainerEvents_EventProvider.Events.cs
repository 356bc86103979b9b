using System.Runtime.InteropServices;
using System.Threading;

namespace AC_CONTAN18;

/// <summary>
/// The event interface's seven events, each forwarding to its add_ and remove_ method, and the
/// teardown that Dispose runs.
/// </summary>
internal sealed partial class _DAcadDockableContainerEvents_EventProvider
{
	event _DAcadDockableContainerEvents_OnDockEventHandler _DAcadDockableContainerEvents_Event.OnDock
	{
		add { add_OnDock(value); }
		remove { remove_OnDock(value); }
	}

	event _DAcadDockableContainerEvents_OnFloatEventHandler _DAcadDockableContainerEvents_Event.OnFloat
	{
		add { add_OnFloat(value); }
		remove { remove_OnFloat(value); }
	}

	event _DAcadDockableContainerEvents_OnCloseEventHandler _DAcadDockableContainerEvents_Event.OnClose
	{
		add { add_OnClose(value); }
		remove { remove_OnClose(value); }
	}

	event _DAcadDockableContainerEvents_OnDestroyEventHandler _DAcadDockableContainerEvents_Event.OnDestroy
	{
		add { add_OnDestroy(value); }
		remove { remove_OnDestroy(value); }
	}

	event _DAcadDockableContainerEvents_OnContextMenuEventHandler _DAcadDockableContainerEvents_Event.OnContextMenu
	{
		add { add_OnContextMenu(value); }
		remove { remove_OnContextMenu(value); }
	}

	event _DAcadDockableContainerEvents_OnCommandEventHandler _DAcadDockableContainerEvents_Event.OnCommand
	{
		add { add_OnCommand(value); }
		remove { remove_OnCommand(value); }
	}

	event _DAcadDockableContainerEvents_OnDocumentActivatedEventHandler _DAcadDockableContainerEvents_Event.OnDocumentActivated
	{
		add { add_OnDocumentActivated(value); }
		remove { remove_OnDocumentActivated(value); }
	}

	/// <summary>
	/// Under the same lock as add and remove: unadvises every sink still listed, then releases the
	/// connection point and clears both fields, so a second call does nothing.
	/// </summary>
#pragma warning disable CS0465 // the name is the one Dispose calls
	public void Finalize()
#pragma warning restore CS0465
	{
		Monitor.Enter(this);
		try
		{
			if (m_ConnectionPoint != null)
			{
				foreach (_DAcadDockableContainerEvents_SinkHelper val in m_aEventSinkHelpers)
				{
					m_ConnectionPoint.Unadvise(val.m_dwCookie);
				}
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
		finally
		{
			Monitor.Exit(this);
		}
	}
}
