namespace Interop.Framework.AutoCAD
{
    /// <summary>
    /// ComImport marks the class as defined by COM rather than by this assembly, which is why its
    /// members may be extern without bodies; constructing it with new asks COM to activate the
    /// class identified by the Guid attribute below. ComSourceInterfaces names the event interface
    /// in the null-separated form that attribute reads, and ClassInterfaceType.None means no class
    /// interface is produced, so COM callers see only the interfaces in the base list.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("Interop.Framework.AutoCAD.IAcadObjectEvents\0\0")]
    [global::System.Runtime.InteropServices.Guid("7EC3558C-E1A0-4E0B-92BD-17CEA1902A6B")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AcadDwfUnderlayClass : IAcadUnderlay, AcadDwfUnderlay, IAcadObjectEvents_Event, IAcadDwfUnderlay
    {
        
        /// <summary>
        /// Looks up data stored under AppName, passed as a BStr, and hands it back through two out
        /// parameters marshaled as VARIANTs. Both outputs arrive as plain object values, so the
        /// caller must inspect and cast them; nothing here says what shape they take when AppName
        /// has no data. A failing HRESULT from the COM side surfaces in managed code as an
        /// exception instead of a return code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1026)]
        public virtual extern void GetXData([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// Counterpart of GetXData: both arguments are wrapped in VARIANTs, so the managed caller
        /// decides what object it passes and the COM side decides whether it accepts it. The pair
        /// of values is passed together in one call, so type and value stay in step.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1027)]
        public virtual extern void SetXData([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// Takes no arguments and returns nothing; any outcome beyond success reaches managed code
        /// only as an exception converted from the COM result. The wrapper itself is not released
        /// by this call, so later calls still go to the same COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1028)]
        public virtual extern void Delete();
        
        /// <summary>
        /// The result is marshaled as a typed interface pointer rather than IDispatch, so callers
        /// get an AcadDictionary reference they can use without a cast. HasExtensionDictionary,
        /// further down, exposes a read-only flag on the same subject through the IAcadDwfUnderlay
        /// interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1033)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// FHidden: the member is callable but hidden from object browsers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [global::System.Runtime.InteropServices.DispId(1141)]
        public virtual extern void Erase();
        
        /// <summary>
        /// NumberOfObjects and AngleToFill cross as plain int and double values, while CenterPoint
        /// is wrapped in a VARIANT, so any object the caller passes is accepted at compile time and
        /// checked only by the COM side. The result is one VARIANT that the caller has to unpack.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1285)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([global::System.Runtime.InteropServices.In()] int NumberOfObjects, [global::System.Runtime.InteropServices.In()] double AngleToFill, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// All six arguments are passed by value as native numbers; no VARIANT wrapping is involved
        /// until the result, which comes back as a single object the caller must unpack. The order
        /// of the three counts and three distances matters because COM binds them by position, not
        /// by name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1286)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([global::System.Runtime.InteropServices.In()] int NumberOfRows, [global::System.Runtime.InteropServices.In()] int NumberOfColumns, [global::System.Runtime.InteropServices.In()] int NumberOfLevels, [global::System.Runtime.InteropServices.In()] double DistBetweenRows, [global::System.Runtime.InteropServices.In()] double DistBetweenCols, [global::System.Runtime.InteropServices.In()] double DistBetweenLevels);
        
        /// <summary>
        /// Takes one bool and returns nothing; the flag is the only input, so switching the state
        /// on and off means two separate calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1287)]
        public virtual extern void Highlight([global::System.Runtime.InteropServices.In()] bool HighlightFlag);
        
        /// <summary>
        /// The copy comes back marshaled as IDispatch, so the managed result is an untyped object;
        /// a caller that needs the underlay members must cast it to one of the interfaces this
        /// class implements.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1288)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object Copy();
        
        /// <summary>
        /// Both points travel as VARIANTs; the method returns nothing, so the only sign of failure
        /// is an exception raised from the COM result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1289)]
        public virtual extern void Move([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);
        
        /// <summary>
        /// BasePoint is a VARIANT and RotationAngle a double; this declaration states no unit for
        /// the angle, so the unit is whatever the COM side expects.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1290)]
        public virtual extern void Rotate([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [global::System.Runtime.InteropServices.In()] double RotationAngle);
        
        /// <summary>
        /// Takes two points as VARIANTs plus an angle as a double, in that order; swapping Point1
        /// and Point2 still compiles, since both are typed object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1291)]
        public virtual extern void Rotate3D([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [global::System.Runtime.InteropServices.In()] double RotationAngle);
        
        /// <summary>
        /// Returns the produced object as IDispatch, so, as with Copy, the managed result needs a
        /// cast before typed members can be used.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1292)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object Mirror([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);
        
        /// <summary>
        /// Three VARIANT points in and an IDispatch object out; the lowercase point3 parameter name
        /// does not matter to a positional COM call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1293)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);
        
        /// <summary>
        /// BasePoint is wrapped in a VARIANT and ScaleFactor is a plain double; this member changes
        /// the object in place and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1294)]
        public virtual extern void ScaleEntity([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [global::System.Runtime.InteropServices.In()] double ScaleFactor);
        
        /// <summary>
        /// The whole matrix crosses as one VARIANT, so its layout is checked only on the COM side
        /// and a mismatched shape surfaces as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1295)]
        public virtual extern void TransformBy([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);
        
        /// <summary>
        /// No arguments and no result; callers cannot tell from this signature whether anything was
        /// redrawn.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1296)]
        public virtual extern void Update();
        
        /// <summary>
        /// Returns two results through out parameters, each marshaled as a VARIANT, so MinPoint and
        /// MaxPoint are both untyped objects on return and are written even though the method
        /// itself returns void.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1297)]
        public virtual extern void GetBoundingBox([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// The other object is passed as IDispatch, so any COM object with a dispatch interface can
        /// be handed in; the AcExtendOption value crosses as the enum's underlying integer, and the
        /// intersection data comes back as one VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1298)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object IntersectWith([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [global::System.Runtime.InteropServices.In()] AcExtendOption option);
        
        /// <summary>
        /// DispId 11 sits far below the 1026–1298 range used by the other public members; each
        /// DispId is the number a late-bound caller uses to reach a member, so changing any of them
        /// would send calls to a different member or none. The single argument, named boundry as it
        /// stands, crosses as a VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(11)]
        public virtual extern void ClipBoundary([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object boundry);
        
        /// <summary>
        /// From here on, members are explicit implementations of IAcadDwfUnderlay: they are not
        /// visible through an AcadDwfUnderlayClass reference and are bound only when the caller
        /// holds an IAcadDwfUnderlay, yet each is still InternalCall and reaches the COM object.
        /// Handle is read-only and returned as a BStr.
        /// </summary>
        extern string Interop.Framework.AutoCAD.IAcadDwfUnderlay.Handle
        {
            // FNonBrowsable: the property works but is not listed by property browsers.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only string returned as a BStr; like Handle, its getter is flagged FNonBrowsable.
        /// </summary>
        extern string Interop.Framework.AutoCAD.IAcadDwfUnderlay.ObjectName
        {
            // Marshaling as BStr means the COM side allocates the string and the interop layer
            // turns it into a managed string and frees the native copy.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Same signature as the public GetXData, but a call through an IAcadDwfUnderlay reference
        /// binds here instead; both are extern, so both go to COM.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Interop.Framework.AutoCAD.IAcadDwfUnderlay.GetXData([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// Interface-bound twin of the public SetXData; the two VARIANT arguments are marshaled the
        /// same way in both.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Interop.Framework.AutoCAD.IAcadDwfUnderlay.SetXData([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// Interface-bound twin of the public Delete, reached when the caller holds an
        /// IAcadDwfUnderlay reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Interop.Framework.AutoCAD.IAcadDwfUnderlay.Delete();
        
        /// <summary>
        /// ComAliasName records the type-library name LONG_PTR for this value, while the managed
        /// type is a 64-bit long whatever the process width; ObjectID32, below, gives the same
        /// subject as a 32-bit int.
        /// </summary>
        [global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.LONG_PTR")]
        extern long Interop.Framework.AutoCAD.IAcadDwfUnderlay.ObjectID
        {
            // The alias is repeated on the getter's return value so that tools reading the
            // metadata see the same name on the accessor as on the property.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.LONG_PTR")]
            get;
        }
        
        /// <summary>
        /// Read-only and marshaled as IDispatch, so the managed value is an untyped object that
        /// callers cast before use.
        /// </summary>
        extern object Interop.Framework.AutoCAD.IAcadDwfUnderlay.Application
        {
            // FNonBrowsable hides the getter from property browsers but leaves it callable.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Unlike Application and Document, this property returns a typed AcadDatabase interface
        /// rather than an IDispatch object.
        /// </summary>
        extern AcadDatabase Interop.Framework.AutoCAD.IAcadDwfUnderlay.Database
        {
            // Both FHidden and FNonBrowsable are set, so the getter is kept out of object browsers
            // and property browsers alike while still working when called.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only bool with no setter; the extension dictionary itself is returned by
        /// GetExtensionDictionary.
        /// </summary>
        extern bool Interop.Framework.AutoCAD.IAcadDwfUnderlay.HasExtensionDictionary
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        
        /// <summary>
        /// Interface-bound twin of the public GetExtensionDictionary; both marshal the result as a
        /// typed interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern AcadDictionary Interop.Framework.AutoCAD.IAcadDwfUnderlay.GetExtensionDictionary();
        
        /// <summary>
        /// Same LONG_PTR alias and 64-bit long as ObjectID; OwnerID32 gives the same subject as a
        /// 32-bit int.
        /// </summary>
        [global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.LONG_PTR")]
        extern long Interop.Framework.AutoCAD.IAcadDwfUnderlay.OwnerID
        {
            // Read-only; the getter carries the alias on its return value, matching the property
            // declaration.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.LONG_PTR")]
            get;
        }
        
        /// <summary>
        /// Marshaled as IDispatch like Application, so a caller gets an untyped object and must
        /// cast it.
        /// </summary>
        extern object Interop.Framework.AutoCAD.IAcadDwfUnderlay.Document
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Interface-bound twin of the public Erase; both carry FHidden, so the flag applies
        /// whichever way the member is reached.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        extern void Interop.Framework.AutoCAD.IAcadDwfUnderlay.Erase();
        
        /// <summary>
        /// A 32-bit int version of ObjectID; it has a getter only.
        /// </summary>
        extern int Interop.Framework.AutoCAD.IAcadDwfUnderlay.ObjectID32
        {
            // Flagged FNonBrowsable like ObjectID, so it is callable but kept off property lists.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        
        /// <summary>
        /// The 32-bit int version of OwnerID, exposed read-only.
        /// </summary>
        extern int Interop.Framework.AutoCAD.IAcadDwfUnderlay.OwnerID32
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        
        /// <summary>
        /// Read-write and typed as the AcadAcCmColor interface in both directions, so a value read
        /// here can be handed back to the setter without a cast.
        /// </summary>
        extern AcadAcCmColor Interop.Framework.AutoCAD.IAcadDwfUnderlay.TrueColor
        {
            // The getter returns an interface pointer; the managed side receives a reference to
            // the COM color object rather than a copy of its values.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter takes an interface pointer marked In, so the COM side receives the
            // caller's color object but is not expected to hand a changed one back through this
            // parameter.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Read-write string; both accessors marshal it as a BStr.
        /// </summary>
        extern string Interop.Framework.AutoCAD.IAcadDwfUnderlay.Layer
        {
            // The returned BStr is converted into a managed string on each read, so successive
            // reads give separate string instances.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Marked In, so the string flows to COM only; a caller must read the property again to
            // see any value the COM side stored instead.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-write string with the same BStr marshaling on both accessors as Layer.
        /// </summary>
        extern string Interop.Framework.AutoCAD.IAcadDwfUnderlay.Linetype
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // As with Layer, the new value crosses as an In BStr; any rejection by the COM side
            // arrives as an exception.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ACAD_NOUNITS is recorded as the type-library alias for this double; the managed type is
        /// a plain double on both accessors.
        /// </summary>
        [global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
        extern double Interop.Framework.AutoCAD.IAcadDwfUnderlay.LinetypeScale
        {
            // The alias is repeated on the getter's return value so the metadata matches the
            // property declaration.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            get;
            // The setter parameter carries the same alias and is marked In.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            set;
        }
        
        /// <summary>
        /// A read-write bool; UnderlayVisibility, further down, is a second, separate bool property
        /// on the same interface.
        /// </summary>
        extern bool Interop.Framework.AutoCAD.IAcadDwfUnderlay.Visible
        {
            // The getter is hidden from property browsers by FNonBrowsable but remains callable.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            get;
            // The flag is repeated on the setter, since TypeLibFunc applies per accessor rather
            // than per property.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Interface-bound twin of the public ArrayPolar, with identical marshaling of the count,
        /// angle and VARIANT center point.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object Interop.Framework.AutoCAD.IAcadDwfUnderlay.ArrayPolar([global::System.Runtime.InteropServices.In()] int NumberOfObjects, [global::System.Runtime.InteropServices.In()] double AngleToFill, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// Interface-bound twin of the public ArrayRectangular; argument order is the same and must
        /// stay the same.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object Interop.Framework.AutoCAD.IAcadDwfUnderlay.ArrayRectangular([global::System.Runtime.InteropServices.In()] int NumberOfRows, [global::System.Runtime.InteropServices.In()] int NumberOfColumns, [global::System.Runtime.InteropServices.In()] int NumberOfLevels, [global::System.Runtime.InteropServices.In()] double DistBetweenRows, [global::System.Runtime.InteropServices.In()] double DistBetweenCols, [global::System.Runtime.InteropServices.In()] double DistBetweenLevels);
        
        /// <summary>
        /// Interface-bound twin of Highlight, taking the same single bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Interop.Framework.AutoCAD.IAcadDwfUnderlay.Highlight([global::System.Runtime.InteropServices.In()] bool HighlightFlag);
        
        /// <summary>
        /// Interface-bound twin of Copy; the copy still comes back as an untyped IDispatch object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        extern object Interop.Framework.AutoCAD.IAcadDwfUnderlay.Copy();
        
        /// <summary>
        /// Interface-bound twin of Move, with both points as VARIANTs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Interop.Framework.AutoCAD.IAcadDwfUnderlay.Move([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);
        
        /// <summary>
        /// Interface-bound twin of Rotate; the angle is a plain double.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Interop.Framework.AutoCAD.IAcadDwfUnderlay.Rotate([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [global::System.Runtime.InteropServices.In()] double RotationAngle);
        
        /// <summary>
        /// Interface-bound twin of Rotate3D with two VARIANT points and a double.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Interop.Framework.AutoCAD.IAcadDwfUnderlay.Rotate3D([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [global::System.Runtime.InteropServices.In()] double RotationAngle);
        
        /// <summary>
        /// Interface-bound twin of Mirror; its result is an IDispatch object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        extern object Interop.Framework.AutoCAD.IAcadDwfUnderlay.Mirror([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);
        
        /// <summary>
        /// Interface-bound twin of Mirror3D with three VARIANT points.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        extern object Interop.Framework.AutoCAD.IAcadDwfUnderlay.Mirror3D([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);
        
        /// <summary>
        /// Interface-bound twin of ScaleEntity.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Interop.Framework.AutoCAD.IAcadDwfUnderlay.ScaleEntity([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [global::System.Runtime.InteropServices.In()] double ScaleFactor);
        
        /// <summary>
        /// Interface-bound twin of TransformBy; the matrix again crosses as one VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Interop.Framework.AutoCAD.IAcadDwfUnderlay.TransformBy([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);
        
        /// <summary>
        /// Interface-bound twin of Update, with no arguments and no result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Interop.Framework.AutoCAD.IAcadDwfUnderlay.Update();
        
        /// <summary>
        /// Interface-bound twin of GetBoundingBox; both out parameters are filled as VARIANTs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Interop.Framework.AutoCAD.IAcadDwfUnderlay.GetBoundingBox([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// Interface-bound twin of IntersectWith: an IDispatch object and an AcExtendOption in, one
        /// VARIANT out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object Interop.Framework.AutoCAD.IAcadDwfUnderlay.IntersectWith([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [global::System.Runtime.InteropServices.In()] AcExtendOption option);
        
        /// <summary>
        /// Read-write string marshaled as a BStr in both directions.
        /// </summary>
        extern string Interop.Framework.AutoCAD.IAcadDwfUnderlay.PlotStyleName
        {
            // Each read builds a fresh managed string from the BStr the COM side returns.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter's In BStr sends the new name to COM; invalid names surface as exceptions,
            // not as return values.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Typed as the ACAD_LWEIGHT enum, which crosses COM as its underlying integer; the alias
        /// repeats the enum's own name.
        /// </summary>
        [global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT Interop.Framework.AutoCAD.IAcadDwfUnderlay.Lineweight
        {
            // The getter's return value carries the alias too, so readers of the metadata see it
            // on both the property and the accessor.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            get;
            // The setter parameter is marked In and carries the same alias, so the enum value
            // flows one way.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.ACAD_LWEIGHT")]
            set;
        }
        
        /// <summary>
        /// Read-only and typed as the AcadHyperlinks interface, so the collection object is
        /// returned as a reference and not replaced through this property.
        /// </summary>
        extern AcadHyperlinks Interop.Framework.AutoCAD.IAcadDwfUnderlay.Hyperlinks
        {
            // Marshaled as an interface pointer, not IDispatch, so the caller gets a typed
            // AcadHyperlinks without casting.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-write string with BStr marshaling, shaped like Layer and Linetype.
        /// </summary>
        extern string Interop.Framework.AutoCAD.IAcadDwfUnderlay.Material
        {
            // The getter converts the returned BStr to a managed string.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter sends the new string as an In BStr.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only and flagged both FHidden and FNonBrowsable, so it is callable but kept off
        /// browser listings.
        /// </summary>
        extern string Interop.Framework.AutoCAD.IAcadDwfUnderlay.EntityName
        {
            // The flags are set on the getter, which is the only accessor.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only int with the same two hiding flags as EntityName; nothing here maps the int
        /// values to meanings.
        /// </summary>
        extern int Interop.Framework.AutoCAD.IAcadDwfUnderlay.EntityType
        {
            // Only a getter exists, so the value cannot be set through this interface.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        
        /// <summary>
        /// Typed as the ACAD_COLOR enum and hidden by FHidden on both accessors; TrueColor, above,
        /// is a separate, unhidden property that deals in the AcadAcCmColor interface instead.
        /// </summary>
        [global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.ACAD_COLOR")]
        extern ACAD_COLOR Interop.Framework.AutoCAD.IAcadDwfUnderlay.color
        {
            // The getter carries FHidden and the ACAD_COLOR alias on its return value.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.ACAD_COLOR")]
            get;
            // The setter repeats FHidden, since the flag applies per accessor, and passes the enum
            // In as its underlying integer.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.ACAD_COLOR")]
            set;
        }
        
        /// <summary>
        /// Read-write int; no range is enforced here, so out-of-range values are checked, if at
        /// all, by the COM side.
        /// </summary>
        extern int Interop.Framework.AutoCAD.IAcadDwfUnderlay.Contrast
        {
            // The getter returns the current int straight from the COM object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the int In; an out-of-range value that the COM side rejects
            // arrives as an exception.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-write int shaped exactly like Contrast, with no range checked in managed code.
        /// </summary>
        extern int Interop.Framework.AutoCAD.IAcadDwfUnderlay.Fade
        {
            // Reads the int straight from the COM object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Writes the int In; validation, if any, happens on the COM side.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-write and typed object because the point crosses as a VARIANT; callers must know
        /// the shape the COM side expects and unpack what it returns.
        /// </summary>
        extern object Interop.Framework.AutoCAD.IAcadDwfUnderlay.Position
        {
            // The getter returns a VARIANT, so the managed value is an object that the caller has
            // to cast.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The setter wraps whatever object is passed in a VARIANT; a wrong shape compiles and
            // fails only when COM rejects it.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// ACAD_ANGLE is the type-library alias for this double; the managed type stays double on
        /// both accessors.
        /// </summary>
        [global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.ACAD_ANGLE")]
        extern double Interop.Framework.AutoCAD.IAcadDwfUnderlay.Rotation
        {
            // The alias is repeated on the getter's return value.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.ACAD_ANGLE")]
            get;
            // The setter parameter is marked In and carries the same alias.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.ACAD_ANGLE")]
            set;
        }
        
        /// <summary>
        /// Read-write double; width and height are separate properties, so changing both takes two
        /// calls.
        /// </summary>
        extern double Interop.Framework.AutoCAD.IAcadDwfUnderlay.Width
        {
            // Reads the width straight from the COM object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Writes the width In; any limits are applied on the COM side.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-write double paired with Width.
        /// </summary>
        extern double Interop.Framework.AutoCAD.IAcadDwfUnderlay.Height
        {
            // Reads the height from the COM object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Writes the height In; any limits are applied on the COM side.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-write string marshaled as a BStr; ItemName, below, is a separate string with the
        /// same marshaling.
        /// </summary>
        extern string Interop.Framework.AutoCAD.IAcadDwfUnderlay.UnderlayName
        {
            // Each read produces a new managed string from the returned BStr.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Sends the new name to COM as an In BStr.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-write string with the same BStr handling as UnderlayName.
        /// </summary>
        extern string Interop.Framework.AutoCAD.IAcadDwfUnderlay.ItemName
        {
            // The getter converts the returned BStr to a managed string.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter sends the string In; a name the COM side does not accept surfaces as an
            // exception.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-write bool with no hiding flags on either accessor.
        /// </summary>
        extern bool Interop.Framework.AutoCAD.IAcadDwfUnderlay.Monochrome
        {
            // Reads the flag from the COM object on each access.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Writes the flag In.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-write bool shaped like Monochrome.
        /// </summary>
        extern bool Interop.Framework.AutoCAD.IAcadDwfUnderlay.AdjustForBackground
        {
            // Reads the flag from the COM object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Writes the flag In.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Interface-bound twin of the public ClipBoundary; the argument, still named boundry,
        /// crosses as a VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Interop.Framework.AutoCAD.IAcadDwfUnderlay.ClipBoundary([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object boundry);
        
        /// <summary>
        /// A double aliased as ACAD_NOUNITS, like LinetypeScale; it is a property here, while
        /// ScaleEntity above is a method that takes its own scale factor.
        /// </summary>
        [global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
        extern double Interop.Framework.AutoCAD.IAcadDwfUnderlay.ScaleFactor
        {
            // The getter's return value repeats the alias.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            get;
            // The setter parameter is marked In and carries the alias.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.ComAliasName("Interop.Framework.AutoCAD.ACAD_NOUNITS")]
            set;
        }
        
        /// <summary>
        /// Read-write string marshaled as a BStr in both directions.
        /// </summary>
        extern string Interop.Framework.AutoCAD.IAcadDwfUnderlay.File
        {
            // Each read converts the returned BStr to a managed string.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Sends the new value In as a BStr; the COM side decides whether to accept it.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A read-write bool separate from Visible; setting one does not set the other through this
        /// managed code.
        /// </summary>
        extern bool Interop.Framework.AutoCAD.IAcadDwfUnderlay.UnderlayVisibility
        {
            // Reads the flag from the COM object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Writes the flag In.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-write bool; the clip shape itself is set through ClipBoundary, which is a separate
        /// call.
        /// </summary>
        extern bool Interop.Framework.AutoCAD.IAcadDwfUnderlay.ClippingEnabled
        {
            // Reads the flag from the COM object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Writes the flag In.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Typed as the AcUnderlayLayerOverrideType enum, which crosses COM as its underlying
        /// integer; this is the last member, so the class ends with read-write enum access.
        /// </summary>
        extern AcUnderlayLayerOverrideType Interop.Framework.AutoCAD.IAcadDwfUnderlay.UnderlayLayerOverrideApplied
        {
            // Reads the enum value from the COM object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Writes the enum value In; values outside the enum's defined members still compile
            // and are left for the COM side to handle.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
    }
}
