/*
 * Declares the callback signatures used to report assemblies, COM classes, type libraries and
 * trace messages.
 */
namespace TypeLibUtils
{
    public delegate void AssemblyInfoDelegate(AssemblyInfo ai);

    public delegate void ClassInfoDelegate(ComUtils.ClassInfo ci);

    public delegate void TlbDelegate(TypeLibInfo tlb);

    public delegate void TraceMessageDelegate(string message);
}
