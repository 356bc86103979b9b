using System.Runtime.InteropServices;

namespace AC_CONTAN18;

/// <summary>
/// Coclass interface: carries the default interface's GUID, and new on it creates AcadDockableContainersClass.
/// </summary>
[ComImport]
[Guid("127B654E-8CF8-46DC-8124-C0FD8F6536F2")]
[CoClass(typeof(AcadDockableContainersClass))]
public interface AcadDockableContainers : IAcadDockableContainers
{
}
