/*
 * Managed mirror of the type library attribute block: GUID, locale, target system kind, version
 * numbers and library flags.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using SYSKIND = System.Runtime.InteropServices.ComTypes.SYSKIND;

namespace TypeLibUtils {
    /// <summary>
    /// The field order and 2-byte packing define the marshaled layout, so reordering fields would
    /// shift every value read after the change.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct TLIBATTR
    {
        public Guid guid;
        public uint lcid;
        public SYSKIND syskind;
        public ushort wMajorVerNum;
        public ushort wMinorVerNum;
        public ushort wLibFlags;
    }
}
