/*
 * Runtime-callable wrapper for a COM dockable container. Each method is an extern InternalCall, so
 * the runtime forwards the call to the COM object, and DispId gives the dispatch number that
 * late-bound callers use. The ComSourceInterfaces string names the event interface and ends with
 * two null characters. The seven extern events are the ones the container raises.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AC_CONTAN18
{
	[Guid("331EE42B-5ECE-4D41-91AC-7307B595C50D")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("AC_CONTAN18._DAcadDockableContainerEvents\0\0")]
	[ComImport]
	public class AcadDockableContainerClass : IAcadDockableContainer, AcadDockableContainer, _DAcadDockableContainerEvents_Event
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Float();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Dock();

		/// <summary>
		/// FloatingRect is sent as a VARIANT and may be omitted, while DockingPosition is passed as
		/// a plain int.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetPreferredDockPosition([In] int DockingPosition, [In][MarshalAs(UnmanagedType.Struct)][Optional] object FloatingRect);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Hide();

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Show();

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Destroy();

		/// <summary>
		/// CatchOn passes CatchWindowStyle as a raw int and returns the COM result as a bool.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CatchOn([In] int CatchWindowStyle);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void CatchOff();

		/// <summary>
		/// _DAcadDockableContainerEvents_EventProvider implements the same event interface, and it
		/// advises one sink for each handler that is added.
		/// </summary>
		public virtual extern event _DAcadDockableContainerEvents_OnDockEventHandler OnDock;

		public virtual extern event _DAcadDockableContainerEvents_OnFloatEventHandler OnFloat;

		public virtual extern event _DAcadDockableContainerEvents_OnCloseEventHandler OnClose;

		public virtual extern event _DAcadDockableContainerEvents_OnDestroyEventHandler OnDestroy;

		public virtual extern event _DAcadDockableContainerEvents_OnContextMenuEventHandler OnContextMenu;

		public virtual extern event _DAcadDockableContainerEvents_OnCommandEventHandler OnCommand;

		public virtual extern event _DAcadDockableContainerEvents_OnDocumentActivatedEventHandler OnDocumentActivated;
	}
}
