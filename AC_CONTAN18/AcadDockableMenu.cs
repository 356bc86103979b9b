using System.Runtime.InteropServices;

namespace AC_CONTAN18;

/// <summary>
/// Coclass interface: carries the default interface's GUID, and new on it creates AcadDockableMenuClass.
/// </summary>
[ComImport]
[Guid("1E2FB4EE-16F5-4C41-9D9B-295206A56907")]
[CoClass(typeof(AcadDockableMenuClass))]
public interface AcadDockableMenu : IAcadDockableMenu
{
}
