/*
 * Connects .NET event subscriptions on the dockable container to a COM connection point. Each add_
 * call creates a new sink, advises it on the connection point and stores it with its cookie in a
 * list. Each remove_ call finds the first sink whose handler for that event equals the given one,
 * then unadvises it and drops it. All seven event kinds share one list and one connection point:
 * Init looks the connection point up on the first subscription, and it is released when the last
 * sink goes. Every add and remove runs under a lock on the provider.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace AC_CONTAN18;

internal sealed partial class _DAcadDockableContainerEvents_EventProvider : AC_CONTAN18._DAcadDockableContainerEvents_Event, IDisposable
{
	/// <summary>
	/// Set once by the constructor, and Init asks it for the connection point.
	/// </summary>
	private IConnectionPointContainer m_ConnectionPointContainer;

	/// <summary>
	/// Holds one sink per subscribed handler across all event kinds, and is null before the first
	/// add and after the last remove.
	/// </summary>
	private ArrayList m_aEventSinkHelpers;

	/// <summary>
	/// Null until the first add, and it is this null value that makes an add call Init.
	/// </summary>
	private IConnectionPoint m_ConnectionPoint;

	/// <summary>
	/// Looks up the connection point for the event interface, then starts an empty sink list. It
	/// runs lazily on the first subscription, and again after the last one is removed.
	/// </summary>
	private void Init()
	{
		// The IID of the event dispinterface selects which connection point to request.
		Guid riid = typeof(_DAcadDockableContainerEvents).GUID;
		// If the container has no connection point for this IID, m_ConnectionPoint stays null and
		// the Advise call that follows fails.
		m_ConnectionPointContainer.FindConnectionPoint(ref riid, out m_ConnectionPoint);
		m_aEventSinkHelpers = new ArrayList();
	}

	public void add_OnDock(AC_CONTAN18._DAcadDockableContainerEvents_OnDockEventHandler h)
	{
		// The lock on this serializes all add and remove calls, because they share the list and
		// the connection point.
		Monitor.Enter(this);
		try
		{
			// This lazy setup also runs again after a remove has released the connection point.
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			// A new sink is made for each handler, so adding the same handler twice gives two
			// sinks with two cookies.
			AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper val = new AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper();
			int pdwCookie;
			// Advise runs before the list is changed, so if it throws, the list stays as it was.
			m_ConnectionPoint.Advise(val, out pdwCookie);
			// The cookie is kept so that remove can pass it to Unadvise.
			val.m_dwCookie = pdwCookie;
			val.m_OnDockDelegate = h;
			m_aEventSinkHelpers.Add(val);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	public void remove_OnDock(AC_CONTAN18._DAcadDockableContainerEvents_OnDockEventHandler h)
	{
		Monitor.Enter(this);
		try
		{
			// A null list means nothing is subscribed, so the call returns without doing any work.
			if (m_aEventSinkHelpers != null)
			{
				// count is taken before any removal, and it covers the sinks of every event kind,
				// not only OnDock.
				int count = m_aEventSinkHelpers.Count;
				int num = 0;
				if (0 < count)
				{
					while (true)
					{
						AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper val = (AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper)m_aEventSinkHelpers[num];
						// Delegate equality picks the sink, and sinks made for other events have a
						// null m_OnDockDelegate, so they are skipped. A handler that was never
						// added, or a null one, matches nothing.
						if (val.m_OnDockDelegate != null && val.m_OnDockDelegate.Equals(h))
						{
							// Only the first match is removed, so if the same handler was added
							// twice, one remove leaves one sink still advised.
							m_aEventSinkHelpers.RemoveAt(num);
							m_ConnectionPoint.Unadvise(val.m_dwCookie);
							// count <= 1 means this was the last sink of any kind. For example,
							// with one OnDock and one OnFloat handler, count is 2, so removing
							// OnDock keeps the connection point. Removing OnFloat afterwards sees
							// count 1 and releases it.
							if (count <= 1)
							{
								// Releasing the connection point and nulling both fields puts the
								// provider back in its initial state, so the next add runs Init
								// again.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						num++;
						// The loop stops at count, which stays valid because a removal always
						// breaks out first.
						if (num >= count)
						{
							break;
						}
					}
				}
			}
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Same steps as add_OnDock, with the handler stored in m_OnFloatDelegate.
	/// </summary>
	public void add_OnFloat(AC_CONTAN18._DAcadDockableContainerEvents_OnFloatEventHandler h)
	{
		Monitor.Enter(this);
		try
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper val = new AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper();
			int pdwCookie;
			m_ConnectionPoint.Advise(val, out pdwCookie);
			val.m_dwCookie = pdwCookie;
			val.m_OnFloatDelegate = h;
			m_aEventSinkHelpers.Add(val);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Same search as remove_OnDock but matching on m_OnFloatDelegate, and the release test still
	/// counts sinks of every kind.
	/// </summary>
	public void remove_OnFloat(AC_CONTAN18._DAcadDockableContainerEvents_OnFloatEventHandler h)
	{
		Monitor.Enter(this);
		try
		{
			if (m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int num = 0;
				if (0 < count)
				{
					while (true)
					{
						AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper val = (AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper)m_aEventSinkHelpers[num];
						if (val.m_OnFloatDelegate != null && val.m_OnFloatDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(num);
							m_ConnectionPoint.Unadvise(val.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						num++;
						if (num >= count)
						{
							break;
						}
					}
				}
			}
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Same as add_OnDock, storing the handler in m_OnCloseDelegate.
	/// </summary>
	public void add_OnClose(AC_CONTAN18._DAcadDockableContainerEvents_OnCloseEventHandler h)
	{
		Monitor.Enter(this);
		try
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper val = new AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper();
			int pdwCookie;
			m_ConnectionPoint.Advise(val, out pdwCookie);
			val.m_dwCookie = pdwCookie;
			val.m_OnCloseDelegate = h;
			m_aEventSinkHelpers.Add(val);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Same as remove_OnDock, matching on m_OnCloseDelegate.
	/// </summary>
	public void remove_OnClose(AC_CONTAN18._DAcadDockableContainerEvents_OnCloseEventHandler h)
	{
		Monitor.Enter(this);
		try
		{
			if (m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int num = 0;
				if (0 < count)
				{
					while (true)
					{
						AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper val = (AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper)m_aEventSinkHelpers[num];
						if (val.m_OnCloseDelegate != null && val.m_OnCloseDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(num);
							m_ConnectionPoint.Unadvise(val.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						num++;
						if (num >= count)
						{
							break;
						}
					}
				}
			}
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Same as add_OnDock, storing the handler in m_OnDestroyDelegate.
	/// </summary>
	public void add_OnDestroy(AC_CONTAN18._DAcadDockableContainerEvents_OnDestroyEventHandler h)
	{
		Monitor.Enter(this);
		try
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper val = new AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper();
			int pdwCookie;
			m_ConnectionPoint.Advise(val, out pdwCookie);
			val.m_dwCookie = pdwCookie;
			val.m_OnDestroyDelegate = h;
			m_aEventSinkHelpers.Add(val);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Same as remove_OnDock, matching on m_OnDestroyDelegate.
	/// </summary>
	public void remove_OnDestroy(AC_CONTAN18._DAcadDockableContainerEvents_OnDestroyEventHandler h)
	{
		Monitor.Enter(this);
		try
		{
			if (m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int num = 0;
				if (0 < count)
				{
					while (true)
					{
						AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper val = (AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper)m_aEventSinkHelpers[num];
						if (val.m_OnDestroyDelegate != null && val.m_OnDestroyDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(num);
							m_ConnectionPoint.Unadvise(val.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						num++;
						if (num >= count)
						{
							break;
						}
					}
				}
			}
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Same as add_OnDock, storing the handler in m_OnContextMenuDelegate.
	/// </summary>
	public void add_OnContextMenu(AC_CONTAN18._DAcadDockableContainerEvents_OnContextMenuEventHandler h)
	{
		Monitor.Enter(this);
		try
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper val = new AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper();
			int pdwCookie;
			m_ConnectionPoint.Advise(val, out pdwCookie);
			val.m_dwCookie = pdwCookie;
			val.m_OnContextMenuDelegate = h;
			m_aEventSinkHelpers.Add(val);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Same as remove_OnDock, matching on m_OnContextMenuDelegate.
	/// </summary>
	public void remove_OnContextMenu(AC_CONTAN18._DAcadDockableContainerEvents_OnContextMenuEventHandler h)
	{
		Monitor.Enter(this);
		try
		{
			if (m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int num = 0;
				if (0 < count)
				{
					while (true)
					{
						AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper val = (AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper)m_aEventSinkHelpers[num];
						if (val.m_OnContextMenuDelegate != null && val.m_OnContextMenuDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(num);
							m_ConnectionPoint.Unadvise(val.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						num++;
						if (num >= count)
						{
							break;
						}
					}
				}
			}
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Same as add_OnDock, storing the handler in m_OnCommandDelegate.
	/// </summary>
	public void add_OnCommand(AC_CONTAN18._DAcadDockableContainerEvents_OnCommandEventHandler h)
	{
		Monitor.Enter(this);
		try
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper val = new AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper();
			int pdwCookie;
			m_ConnectionPoint.Advise(val, out pdwCookie);
			val.m_dwCookie = pdwCookie;
			val.m_OnCommandDelegate = h;
			m_aEventSinkHelpers.Add(val);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Same as remove_OnDock, matching on m_OnCommandDelegate.
	/// </summary>
	public void remove_OnCommand(AC_CONTAN18._DAcadDockableContainerEvents_OnCommandEventHandler h)
	{
		Monitor.Enter(this);
		try
		{
			if (m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int num = 0;
				if (0 < count)
				{
					while (true)
					{
						AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper val = (AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper)m_aEventSinkHelpers[num];
						if (val.m_OnCommandDelegate != null && val.m_OnCommandDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(num);
							m_ConnectionPoint.Unadvise(val.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						num++;
						if (num >= count)
						{
							break;
						}
					}
				}
			}
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Same as add_OnDock, storing the handler in m_OnDocumentActivatedDelegate.
	/// </summary>
	public void add_OnDocumentActivated(AC_CONTAN18._DAcadDockableContainerEvents_OnDocumentActivatedEventHandler h)
	{
		Monitor.Enter(this);
		try
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper val = new AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper();
			int pdwCookie;
			m_ConnectionPoint.Advise(val, out pdwCookie);
			val.m_dwCookie = pdwCookie;
			val.m_OnDocumentActivatedDelegate = h;
			m_aEventSinkHelpers.Add(val);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Same as remove_OnDock, matching on m_OnDocumentActivatedDelegate.
	/// </summary>
	public void remove_OnDocumentActivated(AC_CONTAN18._DAcadDockableContainerEvents_OnDocumentActivatedEventHandler h)
	{
		Monitor.Enter(this);
		try
		{
			if (m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int num = 0;
				if (0 < count)
				{
					while (true)
					{
						AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper val = (AC_CONTAN18._DAcadDockableContainerEvents_SinkHelper)m_aEventSinkHelpers[num];
						if (val.m_OnDocumentActivatedDelegate != null && val.m_OnDocumentActivatedDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(num);
							m_ConnectionPoint.Unadvise(val.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						num++;
						if (num >= count)
						{
							break;
						}
					}
				}
			}
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// The cast throws InvalidCastException if container is not an IConnectionPointContainer, and
	/// no connection point is looked up until the first add.
	/// </summary>
	public _DAcadDockableContainerEvents_EventProvider(object container)
	{
		m_ConnectionPointContainer = (IConnectionPointContainer)container;
	}

	/// <summary>
	/// Runs Finalize now, and then GC.SuppressFinalize stops the runtime from running it a second
	/// time.
	/// </summary>
	public void Dispose()
	{
		Finalize();
		GC.SuppressFinalize(this);
	}
}
