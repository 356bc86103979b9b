/*
 * Exposes a COM object's section-generation settings to managed code as a class that wraps that
 * object. Every property here is an extern explicit implementation of IAcadSectionTypeSettings, so
 * callers reach them only after casting to that interface. The runtime sends each accessor
 * straight into the COM object; the class has no managed bodies or fields and caches nothing.
 * Values cross the boundary as the attributes on each accessor direct: object values as VARIANTs,
 * strings as BSTRs, colors as interface pointers, and numbers, flags and enums by value. The
 * properties fall into groups for the intersection boundary, the intersection fill, background
 * lines, foreground lines and curve tangency lines.
 */
namespace Interop.Framework.AutoCAD
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds the class to a COM class identifier. ClassInterfaceType.None
    /// stops the runtime from producing an automatic class interface, so COM sees the object only
    /// through the interfaces listed. The ComSourceInterfaces string is a null-separated list that
    /// ends with a double null and names the outgoing event interface. The runtime uses it to
    /// connect handlers added through IAcadObjectEvents_Event to the object's connection point.
    /// </summary>
    [ComImport, Guid("9AAC1B61-6489-4646-9DEA-AF5BA23EC296"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Interop.Framework.AutoCAD.IAcadObjectEvents\0\0")]
    public class AcadSectionTypeSettingsClass : IAcadSectionTypeSettings2, AcadSectionTypeSettings, IAcadObjectEvents_Event, IAcadSectionTypeSettings
    {
        /// <summary>
        /// Because this is an explicit implementation, reading GenerationOptions through a variable
        /// typed as the class does not compile; cast to IAcadSectionTypeSettings first. The
        /// AcSectionGeneration enum crosses by value as its underlying integer, so any value,
        /// including an integer cast to the enum that matches no named member, is passed without a
        /// managed check.
        /// </summary>
        extern AcSectionGeneration IAcadSectionTypeSettings.GenerationOptions
        {
            // InternalCall on an extern accessor of a ComImport class makes the runtime dispatch
            // the call to the COM object's implementation of the matching interface slot. A
            // failing HRESULT comes back as an exception, not as a return code.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // [In] marks the value as flowing only into the COM object, so nothing is copied back
            // to the caller after the set.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// An object marshaled with UnmanagedType.Struct travels as a VARIANT. The variant type is
        /// picked from the runtime type of the value passed, and a null reference becomes an empty
        /// variant.
        /// </summary>
        extern object IAcadSectionTypeSettings.SourceObjects
        {
            // On read, the returned VARIANT is turned back into a managed object: a SAFEARRAY
            // arrives as a managed array and an interface pointer as a wrapper object. Callers
            // must cast the result to the type they expect.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Like SourceObjects, the destination block is typed only as object, so the compiler
        /// cannot check what is assigned. A value the COM side refuses shows up as an exception
        /// from the failing HRESULT.
        /// </summary>
        extern object IAcadSectionTypeSettings.DestinationBlock
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Strings cross as BSTRs. The marshaler allocates a BSTR for the set, and after the get it
        /// copies the returned BSTR into a managed string and frees it. A null string is passed as
        /// a null BSTR, not an empty one.
        /// </summary>
        extern string IAcadSectionTypeSettings.DestinationFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// UnmanagedType.Interface passes the color as a COM interface pointer. The getter returns
        /// a runtime-callable wrapper around the color object the COM side hands back.
        /// </summary>
        extern AcadAcCmColor IAcadSectionTypeSettings.IntersectionBoundaryColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The layer is given by name. Nothing in this class checks that the name exists; the
        /// string goes to the COM object unchanged.
        /// </summary>
        extern string IAcadSectionTypeSettings.IntersectionBoundaryLayer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IAcadSectionTypeSettings.IntersectionBoundaryLinetype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ComAliasName only records the COM typedef name in metadata. The value still crosses as a
        /// plain double, so managed code does no unit conversion or range check.
        /// </summary>
        [ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
        extern double IAcadSectionTypeSettings.IntersectionBoundaryLinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            set;
        }

        extern string IAcadSectionTypeSettings.IntersectionBoundaryPlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ACAD_LWEIGHT is an enum passed by value as its underlying integer. The ComAliasName on
        /// the property and on both accessors again only records the typedef name.
        /// </summary>
        [ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadSectionTypeSettings.IntersectionBoundaryLineweight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// In a COM interface call, bool marshals by default as VARIANT_BOOL, so true crosses as -1
        /// and false as 0 without a MarshalAs attribute.
        /// </summary>
        extern bool IAcadSectionTypeSettings.IntersectionBoundaryDivisionLines
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Each IntersectionFill setting is read and written through its own COM call, so updating
        /// the whole group takes one round trip per property.
        /// </summary>
        extern bool IAcadSectionTypeSettings.IntersectionFillVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// AcPatternType crosses as its integer value. It is set separately from
        /// IntersectionFillHatchPatternName, and nothing here links the two properties or enforces
        /// an order between their setters.
        /// </summary>
        extern AcPatternType IAcadSectionTypeSettings.IntersectionFillHatchPatternType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern string IAcadSectionTypeSettings.IntersectionFillHatchPatternName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ACAD_ANGLE is a metadata alias only. The double passes unchanged in both directions,
        /// with no degree or radian conversion in managed code.
        /// </summary>
        [ComAliasName("Interop.Framework.AutoCAD.ACAD_ANGLE")]
        extern double IAcadSectionTypeSettings.IntersectionFillHatchAngle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_ANGLE")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("Interop.Framework.AutoCAD.ACAD_ANGLE")]
            set;
        }

        /// <summary>
        /// The hatch scale works like the linetype scales: a double by value, with an alias that
        /// has no effect at run time.
        /// </summary>
        [ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
        extern double IAcadSectionTypeSettings.IntersectionFillHatchScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// Unlike its scale and angle neighbours, the spacing has no ComAliasName, but the double
        /// crosses the same way, by value.
        /// </summary>
        extern double IAcadSectionTypeSettings.IntersectionFillHatchSpacing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The fill color uses its own interface-pointer property, separate from
        /// IntersectionBoundaryColor, so assigning one color does nothing to the other in this
        /// class.
        /// </summary>
        extern AcadAcCmColor IAcadSectionTypeSettings.IntersectionFillColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern string IAcadSectionTypeSettings.IntersectionFillLayer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IAcadSectionTypeSettings.IntersectionFillLinetype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
        extern double IAcadSectionTypeSettings.IntersectionFillLinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            set;
        }

        extern string IAcadSectionTypeSettings.IntersectionFillPlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadSectionTypeSettings.IntersectionFillLineweight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// Transparency is a plain int with no managed range check, so a value such as 150 or -1
        /// reaches the COM object exactly as given.
        /// </summary>
        extern int IAcadSectionTypeSettings.IntersectionFillFaceTransparency
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The BackgroundLines group has a visibility flag, a hidden-line flag, and color, layer,
        /// linetype, linetype scale, plot style and lineweight members. Each is marshaled the same
        /// way as the matching member of the intersection groups.
        /// </summary>
        extern bool IAcadSectionTypeSettings.BackgroundLinesVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Like the visibility flag above it, the hidden-line flag is a VARIANT_BOOL across the
        /// boundary.
        /// </summary>
        extern bool IAcadSectionTypeSettings.BackgroundLinesHiddenLine
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern AcadAcCmColor IAcadSectionTypeSettings.BackgroundLinesColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern string IAcadSectionTypeSettings.BackgroundLinesLayer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IAcadSectionTypeSettings.BackgroundLinesLinetype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Each line group has its own linetype scale. Setting this one does not touch the
        /// intersection or foreground scales in this class.
        /// </summary>
        [ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
        extern double IAcadSectionTypeSettings.BackgroundLinesLinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            set;
        }

        extern string IAcadSectionTypeSettings.BackgroundLinesPlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadSectionTypeSettings.BackgroundLinesLineweight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// ForegroundLines repeats every BackgroundLines member and adds face and edge
        /// transparency.
        /// </summary>
        extern bool IAcadSectionTypeSettings.ForegroundLinesVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IAcadSectionTypeSettings.ForegroundLinesHiddenLine
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern AcadAcCmColor IAcadSectionTypeSettings.ForegroundLinesColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern string IAcadSectionTypeSettings.ForegroundLinesLayer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IAcadSectionTypeSettings.ForegroundLinesLinetype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
        extern double IAcadSectionTypeSettings.ForegroundLinesLinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            set;
        }

        extern string IAcadSectionTypeSettings.ForegroundLinesPlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadSectionTypeSettings.ForegroundLinesLineweight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// Face and edge transparency are two separate ints passed by value. This class keeps no
        /// link between them, so each must be set on its own.
        /// </summary>
        extern int IAcadSectionTypeSettings.ForegroundLinesFaceTransparency
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern int IAcadSectionTypeSettings.ForegroundLinesEdgeTransparency
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// CurveTangencyLines has the color, layer, linetype, linetype scale, plot style and
        /// lineweight members of the other line groups. It has no hidden-line flag and no
        /// transparency.
        /// </summary>
        extern bool IAcadSectionTypeSettings.CurveTangencyLinesVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is another interface-pointer color. Reading it returns a wrapper, and assigning it
        /// passes the wrapper's underlying COM pointer back in.
        /// </summary>
        extern AcadAcCmColor IAcadSectionTypeSettings.CurveTangencyLinesColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern string IAcadSectionTypeSettings.CurveTangencyLinesLayer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IAcadSectionTypeSettings.CurveTangencyLinesLinetype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
        extern double IAcadSectionTypeSettings.CurveTangencyLinesLinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// The plot style name is one more BSTR property. A null or empty string is forwarded
        /// exactly as given.
        /// </summary>
        extern string IAcadSectionTypeSettings.CurveTangencyLinesPlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadSectionTypeSettings.CurveTangencyLinesLineweight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            get;
            // Like every setter here, this one passes its value with [In] and returns nothing. A
            // failure reaches the caller only as an exception raised from the HRESULT.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            set;
        }
    }
}
