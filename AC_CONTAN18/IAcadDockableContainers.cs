/*
 * Dual COM interface of the container collection, which is read by enumeration or Item and
 * extended by Add. The declaration order fixes the vtable slots, so the three members must keep
 * their order.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AC_CONTAN18;

[ComImport]
[DefaultMember("Item")]
[Guid("127B654E-8CF8-46DC-8124-C0FD8F6536F2")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IAcadDockableContainers : IEnumerable
{
	/// <summary>
	/// The new modifier hides IEnumerable.GetEnumerator, so foreach reaches this COM slot at
	/// dispatch id -4 through the enumerator marshaler.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(-4)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	new IEnumerator GetEnumerator();

	[DispId(0)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	AcadDockableContainer Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

	/// <summary>
	/// Add returns the container it created.
	/// </summary>
	[DispId(3)]
	[return: MarshalAs(UnmanagedType.Interface)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	AcadDockableContainer Add([In][MarshalAs(UnmanagedType.BStr)] string Name);
}
