/*
 * Dual COM interface for a dockable menu whose items are edited by position. Unlike the container
 * interfaces, it carries no FOleAutomation flag. The declaration order fixes the vtable slots, so
 * the seven methods must keep their order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AC_CONTAN18;

[Guid("1E2FB4EE-16F5-4C41-9D9B-295206A56907")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IAcadDockableMenu
{
	/// <summary>
	/// nCommandId and the BSTR text are supplied together when the item is inserted at nPosition.
	/// </summary>
	[DispId(1)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void InsertItem([In] int nPosition, [In] int nCommandId, [In][MarshalAs(UnmanagedType.BStr)] string bstrMenuText);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2)]
	void InsertSeparator([In] int nPosition);

	[DispId(3)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void RemoveItem([In] int nPosition);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(5)]
	void EnableItem([In] int nPosition);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(6)]
	void DisableItem([In] int nPosition);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(7)]
	void CheckItem([In] int nPosition);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(8)]
	void UncheckItem([In] int nPosition);
}
