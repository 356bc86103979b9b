/*
 * Runtime-callable wrapper for a COM dockable menu whose items are addressed by integer position,
 * with every call going through InternalCall to the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AC_CONTAN18
{
	[Guid("58A180DE-2635-4ABE-9F4A-CA7CF10E09F8")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class AcadDockableMenuClass : IAcadDockableMenu, AcadDockableMenu
	{
		/// <summary>
		/// InsertItem puts the text, sent as a BSTR, at nPosition together with nCommandId.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InsertItem([In] int nPosition, [In] int nCommandId, [In][MarshalAs(UnmanagedType.BStr)] string bstrMenuText);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InsertSeparator([In] int nPosition);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RemoveItem([In] int nPosition);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void EnableItem([In] int nPosition);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DisableItem([In] int nPosition);

		/// <summary>
		/// Like the other item calls, these take only nPosition and return nothing, so a failure
		/// shows up only as a COM exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public extern virtual void CheckItem([In] int nPosition);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public extern virtual void UncheckItem([In] int nPosition);
	}
}
