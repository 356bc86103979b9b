namespace TypeLibUtils
{
    /// <summary>
    /// Callback that receives one assembly record.
    /// </summary>
    public delegate void AssemblyInfoDelegate(AssemblyInfo ai);

    /// <summary>
    /// Callback that receives one COM class record.
    /// </summary>
    public delegate void ClassInfoDelegate(ComUtils.ClassInfo ci);
}
