/*
 * Dual COM interface of the dockable container, which can be called through its vtable or through
 * IDispatch by the DispId values. For a ComImport interface the declaration order fixes the vtable
 * slots, so no member may be reordered or inserted.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AC_CONTAN18;

[ComImport]
[Guid("70F829B7-12F4-4044-A60B-CDE847354864")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IAcadDockableContainer
{
	[DispId(1)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void Float();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2)]
	void Dock();

	/// <summary>
	/// FloatingRect is a VARIANT and may be left out.
	/// </summary>
	[DispId(7)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetPreferredDockPosition([In] int DockingPosition, [In][MarshalAs(UnmanagedType.Struct)][Optional] object FloatingRect);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(9)]
	void Hide();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(10)]
	void Show();

	[DispId(11)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void Destroy();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(20)]
	bool CatchOn([In] int CatchWindowStyle);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(21)]
	void CatchOff();
}
