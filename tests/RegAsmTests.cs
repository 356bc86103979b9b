using System;
using System.IO;
using TypeLibUtils;
using Xunit;

public class RegAsmTests
{
    static string Dir
    {
        get { return AppDomain.CurrentDomain.BaseDirectory; }
    }

    [Fact]
    public void RegistersAndUnregistersTheProxyClass()
    {
        // RegAsm.exe beside the tests is reached by reflection through RegAsmManager.
        RegAsmManager manager = new RegAsmManager(Path.Combine(Dir, "RegAsm.exe"));
        RegAsmOptions options = manager.CreateDefaultOptions();
        Assert.True(options.Register);
        string dll = Path.Combine(Dir, "TypeLibUtils.dll");
        // The CLSID is uppercase because that is how Run writes it.
        string key = @"HKEY_CLASSES_ROOT\CLSID\" + typeof(ComHostProxy).GUID.ToString("B").ToUpperInvariant() + @"\InprocServer32";
        options.AsmPath = dll;
        options.SilentMode = true;

        Assert.Equal(0, manager.Run(options));
        Assert.Equal(typeof(ComHostProxy).FullName, Microsoft.Win32.Registry.GetValue(key, "Class", null));

        Assert.Equal(0, manager.Run(dll + " /unregister /silent"));
        // Substring(18) strips "HKEY_CLASSES_ROOT\".
        Assert.Null(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(key.Substring(18)));
    }
}
