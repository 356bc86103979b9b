namespace Interop.Framework.AutoCAD
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The enum GUID ties this type to its type-library entry and must stay as declared for the
    /// metadata to match.
    /// </summary>
    [Guid("5928B5DB-EA00-497B-86D5-E1121694EFE0")]
    public enum AcadSecurityParamsConstants
    {
        /// <summary>
        /// The value is passed to the host unchanged, so it must keep exactly this number; the enum
        /// name alone does not define it.
        /// </summary>
        ACADSECURITYPARAMS_ALGID_RC4 = 0x6801
    }
}
