using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using ComUtils;
using TypeLibUtils;
using Xunit;
using Win32Registry = Microsoft.Win32.Registry;

/// <summary>
/// The fixture is built once, before any test in this class.
/// </summary>
public class HostingTests : IClassFixture<HostingTests.NoPortSetting>
{
    static readonly string ProxyKey = @"CLSID\" + typeof(ComHostProxy).GUID.ToString("B") + @"\InprocServer32";

    /// <summary>
    /// The port is read once per process: before any test here, no registry value is left over.
    /// </summary>
    public class NoPortSetting
    {
        public NoPortSetting()
        {
            // Null when the class is not registered. DeleteValue with false ignores a missing
            // value.
            using (var key = Win32Registry.ClassesRoot.OpenSubKey(ProxyKey, true))
            {
                if (key != null)
                    key.DeleteValue("ServerPort", false);
            }
        }
    }

    [Fact]
    public void ServerPortDefaultsTo6789AndIsKept()
    {
        // With no stored value the default 6789 is used and written back.
        Assert.Equal(6789, HostUtils.GetServerPort());
        Assert.Equal("6789", Registry.GetClassX64NamedValue(ProxyKey, "ServerPort"));
        Assert.Equal("ipc://localhost:6789/TypeLibUtils.IHostServer.rem", HostUtils.GetServerUrl());
    }

    /// <summary>
    /// Polls every 100 ms. It returns true at once if the condition already holds, and false after
    /// the timeout.
    /// </summary>
    static bool Within(int milliseconds, Func<bool> condition)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!condition())
        {
            if (watch.ElapsedMilliseconds > milliseconds)
                return false;
            Thread.Sleep(100);
        }
        return true;
    }

    static bool IsRunning(int pid)
    {
        try
        {
            // GetProcessById throws ArgumentException once no process has that id.
            return !Process.GetProcessById(pid).HasExited;
        }
        catch (ArgumentException)
        {
            return false;
        }
    }

    static void ConnectTwice()
    {
        string[] errors = new string[2];
        for (int i = 0; i < errors.Length; i++)
        {
            try
            {
                HostProxy.Connect();
            }
            catch (Exception e)
            {
                errors[i] = e.Message;
            }
        }
        // DoCallBack cannot return values, so results come back through domain data.
        AppDomain.CurrentDomain.SetData("errors", errors);
        AppDomain.CurrentDomain.SetData("proxy", HostProxy.Instance);
    }

    [Fact]
    public void DomainProcessesRegisterExitAndTraceTheirProxy()
    {
        // RegServer may run only once per process, because the channel name would be registered
        // twice.
        HostServer.RegServer();
        List<string> traces = new List<string>();
        HostServer.Instance.OnTraceMessage += m => { lock (traces) traces.Add(m); };

        IHostDomain first = HostServer.Instance.GetDomain(HostProxy.Instance, HostProxy.Instance.Id);
        string firstName = first.Name;
        Assert.Equal("BPCom32Domain #" + first.Number, firstName);
        int pid = first.ProcessId;
        Assert.True(IsRunning(pid));

        // A client in another domain connects twice, as CheckConnected does once it has lost the
        // server. Here the domain handed on to it cannot be unmarshalled (README), so each connect
        // fails; the second must get as far as the first.
        AppDomain client = AppDomain.CreateDomain("client", null, AppDomain.CurrentDomain.SetupInformation);
        client.DoCallBack(ConnectTwice);
        string[] errors = (string[])client.GetData("errors");
        Assert.Equal(errors[0], errors[1]);

        // Application.Exit ends only a message loop that has started: the domain registers just
        // before it enters Application.Run.
        Thread.Sleep(5000);
        HostServer.Instance.ExitDomain(HostProxy.Instance);
        HostServer.Instance.ExitDomain((IHostProxy)client.GetData("proxy"));
        // Allows up to 20 s for the domain process to end.
        Assert.True(Within(20000, () => !IsRunning(pid)));

        // Here a domain stops itself right after InitProxy (README), at times before its trace or
        // its reply goes out, so a few domains are tried.
        string self = ": proxy of process " + Process.GetCurrentProcess().Id + " connected";
        bool traced = false;
        for (int attempt = 0; attempt < 5 && !traced; attempt++)
        {
            // A fresh id each time forces a new domain process rather than the cached first one.
            IHostDomain domain = HostServer.Instance.GetDomain(HostProxy.Instance, Guid.NewGuid());
            string expected = domain.Name + self;
            Assert.StartsWith("BPCom32Domain #", expected);
            Assert.NotEqual(firstName + self, expected);
            try
            {
                domain.InitProxy(HostProxy.Instance);
            }
            catch (System.Runtime.Remoting.RemotingException)
            {
            }
            // Trace handlers run on remoting threads, hence the lock.
            traced = Within(5000, () => { lock (traces) return traces.Exists(t => t.StartsWith(expected)); });
        }
        Assert.True(traced);
    }
}

public class SurrogateRegistrationTests
{
    [Fact]
    public void RegistrationIsCopiedToThe64BitView()
    {
        Guid dllClass = Guid.NewGuid();
        Guid exeClass = Guid.NewGuid();
        // Keys 0 and 1 hold the 32-bit registration copied from. Keys 2 and 3 are the 64-bit
        // targets, and all four are removed afterwards.
        string[] keys = { @"Wow6432Node\CLSID\" + dllClass.ToString("B"), @"Wow6432Node\CLSID\" + exeClass.ToString("B"),
                          @"CLSID\" + dllClass.ToString("B"), @"CLSID\" + exeClass.ToString("B") };
        try
        {
            foreach (string key in new[] { keys[0], keys[1] })
            {
                using (var cls = Win32Registry.ClassesRoot.CreateSubKey(key))
                {
                    cls.SetValue(null, "Sample Class");
                    using (var progId = cls.CreateSubKey("ProgID"))
                        progId.SetValue(null, "Sample.Class.1");
                }
            }

            HostUtils.RegX64SurrogateDll(dllClass, @"C:\proxy\proxy64.dll");
            HostUtils.RegX64SurrogateProcess(exeClass, @"C:\host\HostProcess.exe");

            Assert.Equal("Sample Class", Registry.GetClassX64NamedValue(keys[2], null));
            Assert.Equal("Sample.Class.1", Registry.GetClassX64NamedValue(keys[2] + @"\ProgID", null));
            Assert.Equal(@"C:\proxy\proxy64.dll", Registry.GetClassX64NamedValue(keys[2] + @"\InprocServer32", null));
            Assert.Equal("Apartment", Registry.GetClassX64NamedValue(keys[2] + @"\InprocServer32", "ThreadingModel"));
            // A DLL surrogate gets no LocalServer32, and an EXE gets no InprocServer32.
            Assert.Null(Registry.GetClassX64NamedValue(keys[2] + @"\LocalServer32", null));

            Assert.Equal("Sample.Class.1", Registry.GetClassX64NamedValue(keys[3] + @"\ProgID", null));
            Assert.Equal(@"C:\host\HostProcess.exe", Registry.GetClassX64NamedValue(keys[3] + @"\LocalServer32", null));
            Assert.Null(Registry.GetClassX64NamedValue(keys[3] + @"\InprocServer32", null));
        }
        finally
        {
            foreach (string key in keys)
                Win32Registry.ClassesRoot.DeleteSubKeyTree(key, false);
        }
    }
}

public class TypeLibListTests
{
    class Collect : TraceListener
    {
        public List<string> Lines = new List<string>();
        public override void Write(string message) { }
        /// <summary>
        /// Only WriteLine is recorded, so each traced message is one entry.
        /// </summary>
        public override void WriteLine(string message) { lock (Lines) Lines.Add(message); }
    }

    [Fact]
    public void EachListedLibraryIsTriedAndAFailureIsTraced()
    {
        string tag = Guid.NewGuid().ToString("N");
        string[] names = { tag + "-a.tlb", tag + "-b.tlb", tag + "-c.tlb" };
        Collect collect = new Collect();
        Trace.Listeners.Add(collect);
        try
        {
            // Mixed CR/LF separators, blank lines and padding spaces; each name must be trimmed
            // and tried in order. None exist, so each traces a failure.
            HostUtils.StartTypeLibs(names[0] + "\r\n\r\n  " + names[1] + " \n" + names[2] + "\r", null);
        }
        finally
        {
            Trace.Listeners.Remove(collect);
        }
        List<string> mine = collect.Lines.FindAll(l => l.StartsWith(tag));
        Assert.Equal(3, mine.Count);
        for (int i = 0; i < 3; i++)
            Assert.StartsWith(names[i] + ": ", mine[i]);
    }

    [Fact]
    public void RegisteredVersionsAreReadAndTheLatestFound()
    {
        Guid lib = Guid.NewGuid();
        string key = @"TypeLib\" + lib.ToString("B");
        try
        {
            // Only 1.0, 2.5 and 1.10 are major.minor; the others are skipped. 1.10 is minor 10,
            // and 2.5 is the latest.
            foreach (string version in new[] { "1.0", "2.5", "1.10", "FLAGS", "2.x", "3.0.1" })
                Win32Registry.ClassesRoot.CreateSubKey(key + @"\" + version).Close();

            TypeLibVersion[] versions = TypeLibInfo.GetVersions(lib);
            Assert.Equal(3, versions.Length);
            Assert.Contains(new TypeLibVersion(1, 10), versions);
            Assert.Equal(new TypeLibVersion(2, 5), TypeLibInfo.LatestVersion(lib));

            Assert.Empty(TypeLibInfo.GetVersions(Guid.NewGuid()));
            Assert.Null(TypeLibInfo.LatestVersion(Guid.NewGuid()));
        }
        finally
        {
            Win32Registry.ClassesRoot.DeleteSubKeyTree(key, false);
        }
    }
}
