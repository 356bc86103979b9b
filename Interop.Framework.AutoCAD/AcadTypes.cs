using System.Runtime.InteropServices;

namespace Interop.Framework.AutoCAD;

/// <summary>
/// The host library's types that the interfaces and classes of this assembly name. No file calls a
/// member of them, so they are declared empty; only a type whose GUID the files give is imported.
/// </summary>
public interface IAcadUnderlay
{
}

public interface IAcadObjectEvents_Event
{
}

public interface IAcadSectionTypeSettings2 : IAcadSectionTypeSettings
{
}

/// <summary>
/// Coclass interface: the default interface's GUID, created through AcadDwfUnderlayClass.
/// </summary>
[ComImport]
[Guid("22FE4523-B650-4DB4-AD11-933C9C5E56B1")]
[CoClass(typeof(AcadDwfUnderlayClass))]
public interface AcadDwfUnderlay : IAcadDwfUnderlay, IAcadObjectEvents_Event
{
}

public interface AcadSectionTypeSettings : IAcadSectionTypeSettings2, IAcadObjectEvents_Event
{
}

public interface AcadDatabase
{
}

public interface AcadDictionary
{
}

public interface AcadAcCmColor
{
}

public interface AcadHyperlinks
{
}

public interface AcadApplication
{
}

public enum ACAD_LWEIGHT
{
}

public enum ACAD_COLOR
{
}

public enum AcExtendOption
{
}

public enum AcUnderlayLayerOverrideType
{
}

public enum AcSectionGeneration
{
}

public enum AcPatternType
{
}
