using System;
using System.ComponentModel;
using ComUtils;
using Xunit;

public class ComUtilsTests
{
    [Fact]
    public void ClassValuesRoundTripThroughTheX64View()
    {
        // A fresh CLSID, so no registered class is touched. Cleanup cuts off \InprocServer32 and
        // deletes the whole CLSID key.
        string key = @"CLSID\" + Guid.NewGuid().ToString("B") + @"\InprocServer32";
        try
        {
            Registry.SetClassX64Value(key, "proxy.dll");
            Registry.SetClassX64NamedValue(key, "ThreadingModel", "Apartment");
            // A null name reads the key's default value.
            Assert.Equal("proxy.dll", Registry.GetClassX64NamedValue(key, null));
            Assert.Equal("Apartment", Registry.GetClassX64NamedValue(key, "ThreadingModel"));
            // Cross-checks through the framework's registry API, which uses the test process's own
            // view.
            Assert.Equal("Apartment", Microsoft.Win32.Registry.GetValue(@"HKEY_CLASSES_ROOT\" + key, "ThreadingModel", null));
            // A missing value and a missing key both give null rather than an exception.
            Assert.Null(Registry.GetClassX64NamedValue(key, "Missing"));
            Assert.Null(Registry.GetClassX64NamedValue(key + @"\Missing", null));
        }
        finally
        {
            Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(key.Substring(0, key.LastIndexOf('\\')), false);
        }
    }

    [Fact]
    public void TypeLibX64PathIsReadOrNull()
    {
        Guid lib = Guid.NewGuid();
        string key = @"TypeLib\" + lib.ToString("B");
        try
        {
            // Layout is TypeLib\{guid}\<version>\<lcid>\win64, with LCID 0.
            Registry.SetClassX64Value(key + @"\1.2\0\win64", @"C:\libs\prox.tlb");
            Assert.Equal(@"C:\libs\prox.tlb", Registry.GetTypeLibX64Path(lib, "1.2"));
            Assert.Null(Registry.GetTypeLibX64Path(lib, "1.3"));
            Assert.Null(Registry.GetTypeLibX64Path(Guid.NewGuid(), "1.2"));
        }
        finally
        {
            Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(key, false);
        }
    }

    [Fact]
    public void AFailedCreationThrowsItsHResultWithTheSystemMessage()
    {
        const int E_ACCESSDENIED = unchecked((int)0x80070005);
        ComCreator creator = new ComCreator();
        HResultException ex = Assert.Throws<HResultException>(() => creator.Unmarshal(E_ACCESSDENIED));
        Assert.Equal(E_ACCESSDENIED, ex.ErrorCode);
        // The message is the system text for the same code.
        Assert.Equal(new Win32Exception(E_ACCESSDENIED).Message, ex.Message);
    }
}
