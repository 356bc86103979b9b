using System.Runtime.InteropServices;

namespace AC_CONTAN18;

/// <summary>
/// Coclass interface: carries the default interface's GUID, and new on it creates AcadDockableContainerClass.
/// </summary>
[ComImport]
[Guid("70F829B7-12F4-4044-A60B-CDE847354864")]
[CoClass(typeof(AcadDockableContainerClass))]
public interface AcadDockableContainer : IAcadDockableContainer, _DAcadDockableContainerEvents_Event
{
}
