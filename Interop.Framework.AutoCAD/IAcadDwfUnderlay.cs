/*
 * Declares the managed view of a COM DWF underlay object so .NET code can call it through a
 * runtime-generated wrapper. It first redeclares with new the members inherited from
 * IAcadUnderlay, then adds the underlay's own members: contrast, fade, position, size, names,
 * clipping and layer override. No member has a body. Each accessor is InternalCall, so the runtime
 * forwards every call to the native object. Strings are marshaled as BSTR, loosely typed values as
 * VARIANT, and object references as interface or IDispatch pointers. Late-bound IDispatch callers
 * find each member by its DispId, so every DispId must match the type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.Framework.AutoCAD;

/// <summary>
/// Dual COM interface. The runtime calls through the
/// vtable, so members must stay in exactly the type library's slot order. Reordering, inserting or
/// removing a member silently calls the wrong native method.
/// </summary>
[Guid("22FE4523-B650-4DB4-AD11-933C9C5E56B1")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IAcadDwfUnderlay : IAcadUnderlay
{
	/// <summary>
	/// Redeclared with new so this interface has its own slot for the inherited member. Code
	/// holding an IAcadDwfUnderlay binds here, while code typed as the base interface binds to the
	/// base declaration.
	/// </summary>
	[DispId(1024)]
	new string Handle
	{
		// The TypeLibFunc flags only mirror the type library and do not change how calls are made.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(1025)]
	new string ObjectName
	{
		// InternalCall with no body means the runtime supplies the implementation and routes the
		// call to the native object. The returned BSTR is converted into a managed string.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	/// Declared without new, unlike the inherited members around it. AppName chooses whose extended
	/// data is read. Both results come back as VARIANTs through out parameters, so callers receive
	/// boxed objects and must cast them.
	/// </summary>
	[DispId(1026)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

	/// <summary>
	/// Both arguments cross as VARIANTs and nothing on this side checks them. The managed types the
	/// caller picks for XDataType and XDataValue therefore decide what the native method receives.
	/// </summary>
	[DispId(1027)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

	[DispId(1028)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void Delete();

	/// <summary>
	/// The ComAliasName records a pointer-sized LONG_PTR, but here the value is always marshaled as
	/// a 64-bit long. ObjectID32 further down gives the 32-bit form.
	/// </summary>
	[DispId(1029)]
	[ComAliasName("Interop.Framework.AutoCAD.LONG_PTR")]
	new long ObjectID
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[return: ComAliasName("Interop.Framework.AutoCAD.LONG_PTR")]
		get;
	}

	/// <summary>
	/// Typed as object and marshaled as an IDispatch pointer, so the result is late-bound and must
	/// be cast or used through dynamic.
	/// </summary>
	[DispId(1030)]
	new object Application
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		get;
	}

	/// <summary>
	/// Marshaled as a COM interface pointer and wrapped as AcadDatabase. FHidden plus FNonBrowsable
	/// only affect how type-library browsers list it.
	/// </summary>
	[DispId(1031)]
	new AcadDatabase Database
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(1032)]
	new bool HasExtensionDictionary
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		get;
	}

	/// <summary>
	/// Returns the dictionary as an interface pointer already typed AcadDictionary, so no cast is
	/// needed, unlike the IDispatch-returning members.
	/// </summary>
	[DispId(1033)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new AcadDictionary GetExtensionDictionary();

	[DispId(1034)]
	[ComAliasName("Interop.Framework.AutoCAD.LONG_PTR")]
	new long OwnerID
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[return: ComAliasName("Interop.Framework.AutoCAD.LONG_PTR")]
		get;
	}

	[DispId(1035)]
	new object Document
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		get;
	}

	/// <summary>
	/// The DispId jumps from 1035 to 1141. DispIds need not be contiguous, and they matter only to
	/// IDispatch callers, not to the slot order.
	/// </summary>
	[DispId(1141)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	new void Erase();

	/// <summary>
	/// The 32-bit counterpart of ObjectID, int-sized regardless of process bitness.
	/// </summary>
	[DispId(1142)]
	new int ObjectID32
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		get;
	}

	[DispId(1143)]
	new int OwnerID32
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		get;
	}

	/// <summary>
	/// Getter and setter both exchange an AcadAcCmColor interface pointer. The setter's In
	/// attribute marks the argument as input-only.
	/// </summary>
	[DispId(1302)]
	new AcadAcCmColor TrueColor
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.Interface)]
		set;
	}

	[DispId(1281)]
	new string Layer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(1282)]
	new string Linetype
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(1283)]
	[ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
	new double LinetypeScale
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
		set;
	}

	[DispId(1284)]
	new bool Visible
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[param: In]
		set;
	}

	/// <summary>
	/// Returns a VARIANT, so the caller gets a boxed object whose shape is decided on the native
	/// side.
	/// </summary>
	[DispId(1285)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	new object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

	[DispId(1286)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	new object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

	[DispId(1287)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	new void Highlight([In] bool HighlightFlag);

	/// <summary>
	/// The new object comes back as IDispatch, so it is late-bound like Application and Document.
	/// </summary>
	[DispId(1288)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	new object Copy();

	[DispId(1289)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	new void Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

	[DispId(1290)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	new void Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

	[DispId(1291)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	new void Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

	[DispId(1292)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	new object Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

	[DispId(1293)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	new object Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

	[DispId(1294)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	new void ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

	/// <summary>
	/// The matrix crosses as a single VARIANT, so the caller must build and box it in the form the
	/// native side accepts.
	/// </summary>
	[DispId(1295)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	new void TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

	[DispId(1296)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	new void Update();

	/// <summary>
	/// Both corners return through out VARIANTs, so nothing needs to be initialized before the
	/// call.
	/// </summary>
	[DispId(1297)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	new void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

	/// <summary>
	/// IntersectObject is passed as IDispatch, so any COM object can be supplied. The option is a
	/// plain enum passed by value.
	/// </summary>
	[DispId(1298)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	new object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

	[DispId(1299)]
	new string PlotStyleName
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(1300)]
	[ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
	new ACAD_LWEIGHT Lineweight
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
		set;
	}

	[DispId(1301)]
	new AcadHyperlinks Hyperlinks
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Material (1399) comes before EntityName (1397) and EntityType (1398). Declaration order, not
	/// DispId order, defines the slots.
	/// </summary>
	[DispId(1399)]
	new string Material
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(1397)]
	new string EntityName
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(1398)]
	new int EntityType
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		get;
	}

	/// <summary>
	/// The lowercase color with the ACAD_COLOR alias is the last inherited member, even though its
	/// DispId 1280 is the lowest of the inherited ones. Both its accessors are FHidden.
	/// </summary>
	[DispId(1280)]
	[ComAliasName("Interop.Framework.AutoCAD.ACAD_COLOR")]
	new ACAD_COLOR color
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: ComAliasName("Interop.Framework.AutoCAD.ACAD_COLOR")]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[param: In]
		[param: ComAliasName("Interop.Framework.AutoCAD.ACAD_COLOR")]
		set;
	}

	/// <summary>
	/// Members from here on without new belong to the underlay itself. They are numbered from
	/// DispId 1, so their DispIds overlap none of the inherited ones above, which start at 1024.
	/// </summary>
	[DispId(1)]
	int Contrast
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	[DispId(2)]
	int Fade
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	/// <summary>
	/// Position crosses as a VARIANT in both directions, so the setter accepts whatever boxed point
	/// value the caller builds.
	/// </summary>
	[DispId(3)]
	object Position
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.Struct)]
		set;
	}

	/// <summary>
	/// Declared new even though its DispId 4 lies in the underlay's own range. It hides an
	/// inherited Rotation, and its slot sits between Position and Width.
	/// </summary>
	[DispId(4)]
	[ComAliasName("Interop.Framework.AutoCAD.ACAD_ANGLE")]
	new double Rotation
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("Interop.Framework.AutoCAD.ACAD_ANGLE")]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: ComAliasName("Interop.Framework.AutoCAD.ACAD_ANGLE")]
		set;
	}

	[DispId(5)]
	double Width
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	[DispId(6)]
	double Height
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	[DispId(7)]
	string UnderlayName
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(8)]
	string ItemName
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(10)]
	bool Monochrome
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	/// <summary>
	/// AdjustForBackground has DispId 15 but sits between 10 and 11. Sorting by DispId would shift
	/// the slot of ClipBoundary and every member after it.
	/// </summary>
	[DispId(15)]
	bool AdjustForBackground
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	/// <summary>
	/// The boundary goes in as one VARIANT and nothing is returned. Any rejection by the native
	/// side shows up only as an exception from the COM call.
	/// </summary>
	[DispId(11)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void ClipBoundary([In][MarshalAs(UnmanagedType.Struct)] object boundry);

	/// <summary>
	/// This is the underlay's own property with DispId 12. It is separate from the inherited
	/// ScaleEntity method at DispId 1294.
	/// </summary>
	[DispId(12)]
	[ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
	double ScaleFactor
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
		set;
	}

	/// <summary>
	/// File is a BSTR in both directions. A null managed string is marshaled as a null BSTR.
	/// </summary>
	[DispId(13)]
	string File
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(14)]
	bool UnderlayVisibility
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	[DispId(16)]
	bool ClippingEnabled
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	/// <summary>
	/// The enum crosses by value as its underlying integer, so no MarshalAs attribute is needed.
	/// </summary>
	[DispId(17)]
	AcUnderlayLayerOverrideType UnderlayLayerOverrideApplied
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}
}
