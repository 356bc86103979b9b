/*
 * COM class offering the same CatchOn and CatchOff pair as IAcadDockableContainer, but under
 * dispatch ids 2 and 3 instead of 20 and 21.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AC_CONTAN18
{
	[Guid("10A6C8CA-EBA5-4B41-A78C-70B958C20555")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class DropWindowClass : IDropWindow, DropWindow
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CatchOn([In] int CatchWindowStyle);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void CatchOff();
	}
}
