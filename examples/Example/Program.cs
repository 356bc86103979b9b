/*
 * Prints the server URL from HostUtils, then creates a class key under Wow6432Node with a ProgID,
 * calls HostUtils.RegX64SurrogateDll, and prints the ProgID and InprocServer32 values read from
 * the plain CLSID key before deleting both keys. Next it registers TypeLibUtils.dll through
 * RegAsm, prints the Class value of ComHostProxy's InprocServer32 key, and unregisters the
 * assembly. It then lists the interop types of the AC_CONTAN18 assembly that carry both a Guid and
 * a TypeLibType attribute. Last, it drives two Manager containers: one with a drop window that
 * turns catching on and off, and one with no drop window that is destroyed.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QuasaFen;
using TypeLibUtils;

/// <summary>
/// A caller's part for what HostProcess does not reach on a runtime without COM: each step prints
/// what it gives.
/// </summary>
static class Program
{
    /// <summary>
    /// WinForms forms and apartment-bound COM objects expect the main thread to be single-threaded.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Console.WriteLine("Server URL: " + HostUtils.GetServerUrl());

        // A class registered for 32-bit clients, copied to the 64-bit view.
        Guid clsId = Guid.NewGuid();
        // A new GUID on each run keeps these keys apart from any existing registration.
        string wow = @"Wow6432Node\CLSID\" + clsId.ToString("B");
        Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(wow + @"\ProgID").SetValue(null, "Example.Class.1");
        HostUtils.RegX64SurrogateDll(clsId, @"C:\proxy\proxy64.dll");
        string x64 = @"CLSID\" + clsId.ToString("B");
        Console.WriteLine("64-bit ProgID: " + ComUtils.Registry.GetClassX64NamedValue(x64 + @"\ProgID", null));
        Console.WriteLine("64-bit InprocServer32: " + ComUtils.Registry.GetClassX64NamedValue(x64 + @"\InprocServer32", null));
        Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(wow);
        // DeleteSubKeyTree throws ArgumentException when the key is missing, so the CLSID key must
        // exist at this point. If an earlier step throws, both keys are left behind.
        Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(x64);

        // TypeLibUtils.dll registered through RegAsm (the stand-in in stubs/).
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        RegAsmManager regAsm = new RegAsmManager(Path.Combine(dir, "RegAsm.exe"));
        RegAsmOptions options = regAsm.CreateDefaultOptions();
        options.AsmPath = Path.Combine(dir, "TypeLibUtils.dll");
        options.SilentMode = true;
        Console.WriteLine("RegAsm: " + regAsm.Run(options));
        string proxy = @"CLSID\" + typeof(ComHostProxy).GUID.ToString("B").ToUpperInvariant() + @"\InprocServer32";
        Console.WriteLine("ComHostProxy class: " + ComUtils.Registry.GetClassX64NamedValue(proxy, "Class"));
        // This call passes Run a raw argument string instead of an options object.
        Console.WriteLine("RegAsm /unregister: " + regAsm.Run(options.AsmPath + " /unregister /silent"));

        // The CAD host's interop types by GUID.
        AssemblyInfo info = new AssemblyInfo(typeof(AC_CONTAN18.DropWindowClass).Assembly, null, null);
        foreach (Type type in info.Assembly.GetTypes())
        {
            // Types missing either attribute are skipped. The rest are looked up again through
            // info's GUID indexer.
            if (AssemblyInfo.GetAttribute(type, typeof(GuidAttribute)) != null
                && AssemblyInfo.GetAttribute(type, typeof(TypeLibTypeAttribute)) != null)
                Console.WriteLine(type.GUID.ToString("B") + " " + info[type.GUID].FullName);
        }

        // The CAD host's part for QuasaFen, with the stand-in drop window.
        Manager manager = new Manager();
        using (Form form = new Form())
        {
            Container container = manager.CreateControl(form, null, new CadHost.DropWindow());
            container.Caption = "Example";
            Console.WriteLine("Caption: " + container.Caption + ", Name: " + container.Name);
            // CatchOn is called twice to show what a second call returns while catching is already
            // on.
            Console.WriteLine("CatchOn: " + container.CatchOn(0) + ", again: " + container.CatchOn(0));
            container.CatchOff();
        }
        Form bare = new Form();
        // This container has no drop window.
        Container plain = manager.CreateControl(bare, null, null);
        // The handler is attached before Destroy, so it sees the event that Destroy raises.
        plain.OnDestroy += () => Console.WriteLine("OnDestroy raised");
        plain.Destroy();
        Console.WriteLine("Form closed: " + bare.IsDisposed);
    }
}
