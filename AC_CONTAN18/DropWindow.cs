using System.Runtime.InteropServices;

namespace AC_CONTAN18;

/// <summary>
/// Coclass interface: carries the default interface's GUID, and new on it creates DropWindowClass.
/// </summary>
[ComImport]
[Guid("9F28B88A-2EEF-4790-A336-1A6C7296B05C")]
[CoClass(typeof(DropWindowClass))]
public interface DropWindow : IDropWindow
{
}
