/*
 * COM event sink for the dockable container's events. The event provider advises each instance on
 * the connection point, and the instance forwards those events to its stored delegates.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace AC_CONTAN18;

[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _DAcadDockableContainerEvents_SinkHelper : _DAcadDockableContainerEvents
{
	/// <summary>
	/// Holds the cookie returned by Advise, which the provider later passes to Unadvise.
	/// </summary>
	public int m_dwCookie;

	/// <summary>
	/// The provider sets only one of these seven fields on each sink, and the others stay null.
	/// </summary>
	public _DAcadDockableContainerEvents_OnDockEventHandler m_OnDockDelegate;

	public _DAcadDockableContainerEvents_OnFloatEventHandler m_OnFloatDelegate;

	public _DAcadDockableContainerEvents_OnCloseEventHandler m_OnCloseDelegate;

	public _DAcadDockableContainerEvents_OnDestroyEventHandler m_OnDestroyDelegate;

	public _DAcadDockableContainerEvents_OnContextMenuEventHandler m_OnContextMenuDelegate;

	public _DAcadDockableContainerEvents_OnCommandEventHandler m_OnCommandDelegate;

	public _DAcadDockableContainerEvents_OnDocumentActivatedEventHandler m_OnDocumentActivatedDelegate;

	/// <summary>
	/// Each advised sink receives every event the container raises, so these null checks make a
	/// sink forward only the event it was created for.
	/// </summary>
	public void OnDock()
	{
		if (m_OnDockDelegate != null)
		{
			m_OnDockDelegate();
		}
	}

	public void OnFloat()
	{
		if (m_OnFloatDelegate != null)
		{
			m_OnFloatDelegate();
		}
	}

	public void OnClose()
	{
		if (m_OnCloseDelegate != null)
		{
			m_OnCloseDelegate();
		}
	}

	public void OnDestroy()
	{
		if (m_OnDestroyDelegate != null)
		{
			m_OnDestroyDelegate();
		}
	}

	public void OnContextMenu(object a)
	{
		if (m_OnContextMenuDelegate != null)
		{
			m_OnContextMenuDelegate(a);
		}
	}

	public void OnCommand(int a)
	{
		if (m_OnCommandDelegate != null)
		{
			m_OnCommandDelegate(a);
		}
	}

	public void OnDocumentActivated(object a)
	{
		if (m_OnDocumentActivatedDelegate != null)
		{
			m_OnDocumentActivatedDelegate(a);
		}
	}

	/// <summary>
	/// The constructor is internal, so sinks can be created only inside this assembly, where the
	/// provider makes them.
	/// </summary>
	internal _DAcadDockableContainerEvents_SinkHelper()
	{
		m_dwCookie = 0;
		m_OnDockDelegate = null;
		m_OnFloatDelegate = null;
		m_OnCloseDelegate = null;
		m_OnDestroyDelegate = null;
		m_OnContextMenuDelegate = null;
		m_OnCommandDelegate = null;
		m_OnDocumentActivatedDelegate = null;
	}
}
