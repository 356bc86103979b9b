/*
 * Managed mirror of the COM type attribute block. It describes a type's GUID, kind, member counts,
 * size, alignment, flags, version, and its alias and IDL descriptions.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using TYPEKIND = System.Runtime.InteropServices.ComTypes.TYPEKIND;
using TYPEDESC = System.Runtime.InteropServices.ComTypes.TYPEDESC;
using IDLDESC = System.Runtime.InteropServices.ComTypes.IDLDESC;

namespace TypeLibUtils
{
    /// <summary>
    /// Sequential layout with 2-byte packing fixes each field's offset. Fields must keep this
    /// order, because every value after a moved field would be read from the wrong offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct TYPEATTR
    {
        public Guid guid;
        public uint lcid;
        public uint dwReserved;
        public int memidConstructor;
        public int memidDestructor;
        public IntPtr lpstrSchema;
        public uint cbSizeInstance;
        public TYPEKIND typekind;
        public ushort cFuncs;
        public ushort cVars;
        public ushort cImplTypes;
        public ushort cbAlignment;
        public ushort wTypeFlags;
        public ushort wMajorVerNum;
        public ushort wMinorVerNum;
        public TYPEDESC tdescAlias;
        public IDLDESC idldescType;
    }

}
