/*
 * Runtime-callable wrapper for a COM collection of dockable containers, which can be walked with
 * foreach, read through Item and grown through Add.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AC_CONTAN18
{
	[Guid("817AE229-4225-447C-8746-F0253C096DC4")]
	[DefaultMember("Item")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class AcadDockableContainersClass : IAcadDockableContainers, AcadDockableContainers, IEnumerable
	{
		/// <summary>
		/// Dispatch id -4 marks the COM enumerator, and the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public extern virtual IEnumerator GetEnumerator();

		/// <summary>
		/// Dispatch id 0 together with DefaultMember makes Item the default member, and Index is
		/// sent as a VARIANT.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual AcadDockableContainer Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// Name is marshaled as a BSTR, and the new container comes back as an interface pointer.
		/// </summary>
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual AcadDockableContainer Add([In][MarshalAs(UnmanagedType.BStr)] string Name);
	}
}
