/*
 * Declares the COM contract for reading and writing one section type's settings on a host-side
 * object. Every property is a get/set pair with no managed body, so each access is forwarded to
 * the COM object behind the runtime callable wrapper, either through the vtable or through
 * IDispatch. The members fall into a general block followed by five styling blocks: intersection
 * boundary, intersection fill, background lines, foreground lines and curve tangency lines. Within
 * each styling block the same kinds of values recur: visibility flags, color, layer, linetype,
 * linetype scale, plot style name and lineweight.
 */
namespace Interop.Framework.AutoCAD {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport plus the Guid make the runtime treat this as the COM interface with that IID, so
    /// casting a wrapper to it performs a QueryInterface for exactly this GUID. Because the
    /// interface is dual, early-bound calls use vtable slots in declaration order, with getter
    /// before setter. Reordering, inserting or removing members therefore sends calls to the wrong
    /// slots.
    /// </summary>
    [ComImport()]
    [Guid("B3B0361E-6D90-4C66-AD49-BA597FAA24B3")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadSectionTypeSettings {
        /// <summary>
        /// Both accessors share DispId 1. Late-bound callers are told apart by the invoke kind,
        /// property get versus property put, so the number must match the server's own DispId for
        /// this property.
        /// </summary>
        [DispId(1)]
        AcSectionGeneration GenerationOptions {
            // InternalCall means the accessor has no managed implementation. The runtime routes
            // the call to the COM object, and a failing HRESULT comes back as a managed exception.
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The In attribute marks the value as marshaled into the call only. Nothing is copied
            // back to the caller after the setter returns.
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The value crosses the boundary as a VARIANT, so the managed object may be a boxed value,
        /// an array or a COM wrapper depending on the variant type the server produces. Callers
        /// must check or cast it before use.
        /// </summary>
        [DispId(2)]
        object SourceObjects {
            // The getter converts the returned VARIANT to a managed object. The server decides its
            // runtime type, so no particular type is promised here.
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            // The setter converts the managed object to a VARIANT first. A type that has no
            // VARIANT mapping fails during marshaling, before the server sees the call.
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Like SourceObjects, this is typed as object and marshaled as a VARIANT. Its contents are
        /// whatever the server places in the variant, so callers must inspect the runtime type.
        /// </summary>
        [DispId(3)]
        object DestinationBlock {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Strings cross as BSTRs in both directions. The runtime allocates the BSTR for the setter
        /// and frees the one returned by the getter.
        /// </summary>
        [DispId(4)]
        string DestinationFile {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DispIds 51 to 57 form the intersection boundary block, 71 to 83 the fill block, 91 to 98
        /// background lines, 111 to 120 foreground lines and 131 to 137 curve tangency lines. Late
        /// binding depends on these exact numbers. The color is passed as an interface pointer, and
        /// the getter hands back a managed wrapper around the server's color object.
        /// </summary>
        [DispId(51)]
        AcadAcCmColor IntersectionBoundaryColor {
            [DispId(51)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(51)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The layer is identified by name as a BSTR. This interface does not check whether that
        /// name exists; any check happens on the server side.
        /// </summary>
        [DispId(52)]
        string IntersectionBoundaryLayer {
            [DispId(52)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(52)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The linetype is likewise passed by name as a BSTR, and the server decides how it is
        /// resolved.
        /// </summary>
        [DispId(53)]
        string IntersectionBoundaryLinetype {
            [DispId(53)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(53)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ComAliasName only records the type-library alias for this value. Marshaling is
        /// unchanged, and the value travels as a plain 8-byte double.
        /// </summary>
        [DispId(54)]
        [ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
        double IntersectionBoundaryLinetypeScale {
            [DispId(54)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            get;
            [DispId(54)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            set;
        }
        
        [DispId(55)]
        string IntersectionBoundaryPlotStyleName {
            [DispId(55)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(55)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The lineweight crosses as the enum's integral value. A cast integer outside the defined
        /// members is passed through unchanged by the marshaler, and the server alone decides
        /// whether to accept it.
        /// </summary>
        [DispId(56)]
        [ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
        ACAD_LWEIGHT IntersectionBoundaryLineweight {
            [DispId(56)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            get;
            [DispId(56)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            set;
        }
        
        /// <summary>
        /// With no MarshalAs, a bool on a COM interface marshals as VARIANT_BOOL. Managed true and
        /// false map to the COM true and false values in both directions.
        /// </summary>
        [DispId(57)]
        bool IntersectionBoundaryDivisionLines {
            [DispId(57)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(57)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// DispId 71 starts the fill block. This flag is one of several boolean visibility switches
        /// that are stored separately from the fill's styling values.
        /// </summary>
        [DispId(71)]
        bool IntersectionFillVisible {
            [DispId(71)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(71)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The pattern type is an enum passed by value. It is kept separately from
        /// IntersectionFillHatchPatternName, so a caller changing the pattern may need to set both.
        /// </summary>
        [DispId(72)]
        AcPatternType IntersectionFillHatchPatternType {
            [DispId(72)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(72)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The hatch pattern is named as a BSTR. This interface does not check that the name fits
        /// the pattern type set above.
        /// </summary>
        [DispId(73)]
        string IntersectionFillHatchPatternName {
            [DispId(73)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(73)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The ACAD_ANGLE alias only labels this double in the type library. The angle travels as
        /// an unconverted double, so its unit is whatever the server uses.
        /// </summary>
        [DispId(74)]
        [ComAliasName("Interop.Framework.AutoCAD.ACAD_ANGLE")]
        double IntersectionFillHatchAngle {
            [DispId(74)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_ANGLE")]
            get;
            [DispId(74)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("Interop.Framework.AutoCAD.ACAD_ANGLE")]
            set;
        }
        
        /// <summary>
        /// The scale is a plain double under the ACAD_NOUNITS alias. No range is enforced on the
        /// managed side.
        /// </summary>
        [DispId(75)]
        [ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
        double IntersectionFillHatchScale {
            [DispId(75)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            get;
            [DispId(75)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            set;
        }
        
        /// <summary>
        /// Unlike the neighboring scale and angle, the spacing carries no ComAliasName. It is still
        /// an unconverted double.
        /// </summary>
        [DispId(76)]
        double IntersectionFillHatchSpacing {
            [DispId(76)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(76)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The fill color is a separate interface-typed property from IntersectionBoundaryColor, so
        /// the boundary and the fill are styled independently.
        /// </summary>
        [DispId(77)]
        AcadAcCmColor IntersectionFillColor {
            [DispId(77)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(77)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The fill layer is named independently of IntersectionBoundaryLayer, so both can point at
        /// different layers.
        /// </summary>
        [DispId(78)]
        string IntersectionFillLayer {
            [DispId(78)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(78)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(79)]
        string IntersectionFillLinetype {
            [DispId(79)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(79)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Another ACAD_NOUNITS double. It belongs to the fill block, not the boundary block, even
        /// though its name mirrors IntersectionBoundaryLinetypeScale.
        /// </summary>
        [DispId(80)]
        [ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
        double IntersectionFillLinetypeScale {
            [DispId(80)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            get;
            [DispId(80)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            set;
        }
        
        /// <summary>
        /// The plot style name is a BSTR handed straight to the server. Any validity check happens
        /// there.
        /// </summary>
        [DispId(81)]
        string IntersectionFillPlotStyleName {
            [DispId(81)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(81)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The fill lineweight uses the same enum marshaling as the boundary lineweight: integral
        /// value, with no managed-side range check.
        /// </summary>
        [DispId(82)]
        [ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
        ACAD_LWEIGHT IntersectionFillLineweight {
            [DispId(82)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            get;
            [DispId(82)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            set;
        }
        
        /// <summary>
        /// The transparency is a plain 32-bit int with no MarshalAs and no alias. Any valid range
        /// is enforced, if at all, by the server.
        /// </summary>
        [DispId(83)]
        int IntersectionFillFaceTransparency {
            [DispId(83)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(83)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// DispId 91 starts the background lines block. This block has the same styling shape as
        /// the boundary block but adds a hidden-line flag.
        /// </summary>
        [DispId(91)]
        bool BackgroundLinesVisible {
            [DispId(91)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(91)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This second boolean in the background block is marshaled as VARIANT_BOOL, the same as
        /// BackgroundLinesVisible. It is a separate setting from the visibility flag.
        /// </summary>
        [DispId(92)]
        bool BackgroundLinesHiddenLine {
            [DispId(92)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(92)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The background line color is an interface pointer, handled the same way as the other
        /// AcadAcCmColor properties.
        /// </summary>
        [DispId(93)]
        AcadAcCmColor BackgroundLinesColor {
            [DispId(93)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(93)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(94)]
        string BackgroundLinesLayer {
            [DispId(94)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(94)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(95)]
        string BackgroundLinesLinetype {
            [DispId(95)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(95)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(96)]
        [ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
        double BackgroundLinesLinetypeScale {
            [DispId(96)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            get;
            [DispId(96)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            set;
        }
        
        [DispId(97)]
        string BackgroundLinesPlotStyleName {
            [DispId(97)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(97)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(98)]
        [ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
        ACAD_LWEIGHT BackgroundLinesLineweight {
            [DispId(98)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            get;
            [DispId(98)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            set;
        }
        
        /// <summary>
        /// DispId 111 starts the foreground lines block. It repeats the background block's members
        /// and adds two transparency values at 119 and 120.
        /// </summary>
        [DispId(111)]
        bool ForegroundLinesVisible {
            [DispId(111)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(111)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is the foreground counterpart of BackgroundLinesHiddenLine, at DispId 112. It is
        /// stored separately from that property.
        /// </summary>
        [DispId(112)]
        bool ForegroundLinesHiddenLine {
            [DispId(112)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(112)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The foreground line color is an interface-marshaled color, independent of the background
        /// line color.
        /// </summary>
        [DispId(113)]
        AcadAcCmColor ForegroundLinesColor {
            [DispId(113)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(113)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(114)]
        string ForegroundLinesLayer {
            [DispId(114)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(114)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(115)]
        string ForegroundLinesLinetype {
            [DispId(115)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(115)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(116)]
        [ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
        double ForegroundLinesLinetypeScale {
            [DispId(116)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            get;
            [DispId(116)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            set;
        }
        
        [DispId(117)]
        string ForegroundLinesPlotStyleName {
            [DispId(117)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(117)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(118)]
        [ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
        ACAD_LWEIGHT ForegroundLinesLineweight {
            [DispId(118)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            get;
            [DispId(118)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            set;
        }
        
        /// <summary>
        /// The face transparency is a raw int, the same as IntersectionFillFaceTransparency, with
        /// no range checked on the managed side.
        /// </summary>
        [DispId(119)]
        int ForegroundLinesFaceTransparency {
            [DispId(119)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(119)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The edge transparency is separate from the face value, so the two can differ. It is also
        /// passed as an unchecked int.
        /// </summary>
        [DispId(120)]
        int ForegroundLinesEdgeTransparency {
            [DispId(120)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(120)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// DispId 131 starts the curve tangency block. Unlike the background and foreground blocks,
        /// it has no hidden-line flag and no transparency value.
        /// </summary>
        [DispId(131)]
        bool CurveTangencyLinesVisible {
            [DispId(131)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(131)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The tangency line color is marshaled as an interface pointer, the same as every other
        /// color property here.
        /// </summary>
        [DispId(132)]
        AcadAcCmColor CurveTangencyLinesColor {
            [DispId(132)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(132)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(133)]
        string CurveTangencyLinesLayer {
            [DispId(133)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(133)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(134)]
        string CurveTangencyLinesLinetype {
            [DispId(134)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(134)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The tangency linetype scale is a plain double under the ACAD_NOUNITS alias, handled the
        /// same way as the other linetype scales.
        /// </summary>
        [DispId(135)]
        [ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
        double CurveTangencyLinesLinetypeScale {
            [DispId(135)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            get;
            [DispId(135)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            set;
        }
        
        [DispId(136)]
        string CurveTangencyLinesPlotStyleName {
            [DispId(136)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(136)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The curve tangency lineweight is the last member, so it occupies the final vtable slot.
        /// New members must go after it to keep the slots of existing calls in place.
        /// </summary>
        [DispId(137)]
        [ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
        ACAD_LWEIGHT CurveTangencyLinesLineweight {
            [DispId(137)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            get;
            [DispId(137)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            set;
        }
    }
}
