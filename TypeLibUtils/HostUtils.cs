/*
 * Starts COM hosting for the coclasses in a list of type libraries and, when asked, first
 * registers those classes for 64-bit clients. The list comes as text or from a file and is walked
 * one path at a time. For each path the library is opened and TlbStarting is raised. Each coclass
 * then gets a ClassInfo, which is announced through NewClassInfo and handed to
 * ComUtils.Host.Start, and TlbStarted is raised at the end. When a HostContext asks for 64-bit
 * registration, each class's 32-bit registry entries are copied to the 64-bit CLSID key and
 * pointed at a proxy DLL or at the host process. In the DLL case the class is announced but not
 * started. The remoting port is taken from configuration or the registry and cached in a static
 * field, and HostUtilsRef exposes starting, stopping and the instance event to callers in another
 * AppDomain.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Remoting;
using System.Security.Policy;
using System.IO;
using Microsoft.Win32;
using System.Configuration;

namespace TypeLibUtils
{
    public static class HostUtils
    {
        public static event TlbDelegate TlbStarting;
        public static event TlbDelegate TlbStarted;
        public static event ClassInfoDelegate NewClassInfo;
        /// <summary>
        /// Holds no subscribers itself: add and remove are passed on to
        /// ComUtils.Host.InstanceCreate, so every handler is kept there.
        /// </summary>
        public static event ComUtils.CreateInstanceDelegate InstanceCreated {
            add { ComUtils.Host.InstanceCreate += value; }
            remove { ComUtils.Host.InstanceCreate -= value; }
        }
        /// <summary>
        /// Subkeys copied from the 32-bit to the 64-bit CLSID key; the null entry makes the path
        /// end at the CLSID key itself, so that key's default value is copied too.
        /// </summary>
        private static string[] fields = { null, "ProgID", "Programmable", "TypeLib", "Control", "MiscStatus"};
        private const string x64Pref = @"CLSID\";
        /// <summary>
        /// A full path with the root name, as Registry.GetValue needs; x64Pref has no root and is
        /// passed only to ComUtils.Registry methods.
        /// </summary>
        private const string x32Pref = @"HKEY_CLASSES_ROOT\Wow6432Node\CLSID\";

        /// <summary>
        /// Copies the class registration from the Wow6432Node view to the 64-bit CLSID key, then
        /// points LocalServer32 at processPath. A failure is traced and ends the copy, so a class
        /// may end up half copied.
        /// </summary>
        public static void RegX64SurrogateProcess(Guid clsId, string processPath)
        {
            try
            {
                string x32Key = x32Pref + clsId.ToString("B") + @"\";
                string x64Key = x64Pref + clsId.ToString("B") + @"\";
                foreach (string field in fields)
                {
                    string regPath = x32Key + field;
                    // With a null value name the key's default value is read; null comes back only
                    // when the key is absent, so missing subkeys are skipped, while a present key
                    // with no default value yields the empty string, which is copied.
                    object value = Registry.GetValue(regPath, null, "");
                    if (value != null)
                    {
                        string destPth = x64Key + field;
                        ComUtils.Registry.SetClassX64Value(destPth, (string)value);
                    }
                }
                // Sets the default value of LocalServer32 under the 64-bit key; reached only if
                // every copy above succeeded.
                ComUtils.Registry.SetClassX64Value(x64Key + "LocalServer32", processPath);
            } catch (Exception e)
            {
                Trace.WriteLine(clsId.ToString("B") + ": " + e.Message);
            }
        }

        /// <summary>
        /// Same copy as RegX64SurrogateProcess, but the class is pointed at dllPath as an
        /// in-process server with the Apartment threading model, both written only after every
        /// field copied without an exception.
        /// </summary>
        public static void RegX64SurrogateDll(Guid clsId, string dllPath)
        {
            try
            {
                string x32Key = x32Pref + clsId.ToString("B") + @"\";
                string x64Key = x64Pref + clsId.ToString("B") + @"\";
                foreach (string field in fields)
                {
                    string regPath = x32Key + field;
                    object value = Registry.GetValue(regPath, null, "");
                    if (value != null)
                    {
                        string destPth = x64Key + field;
                        ComUtils.Registry.SetClassX64Value(destPth, (string)value);
                    }
                }
                ComUtils.Registry.SetClassX64Value(x64Key + "InprocServer32", dllPath);
                ComUtils.Registry.SetClassX64NamedValue(x64Key + "InprocServer32", "ThreadingModel", "Apartment");
            }
            catch (Exception e)
            {
                Trace.WriteLine(clsId.ToString("B") + ": " + e.Message);
            }
        }

        public static void StartTypeLibs(string typeLibsList, HostContext context) {
            // Each non-empty line is one type library path, trimmed before use;
            // "a.tlb\r\n\r\nb.tlb" gives the two entries a.tlb and b.tlb.
            string[] fnames = typeLibsList.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string pt in fnames)
            {
                // StartTypeLib traces its own failures, so one bad path does not stop the later
                // ones.
                StartTypeLib(pt.Trim(), context);
            }
        }

        public static void StartTypeLibsForIniFile(string iniFile, HostContext context)
        {
            string allText;
            // The whole file is read and handed on as the line list that StartTypeLibs takes; it
            // is not parsed further here.
            using (StreamReader sr = new StreamReader(iniFile))
            {
                allText = sr.ReadToEnd();
            }
            StartTypeLibs(allText, context);
        }

        public static void StartTypeLib(string typeLibName, HostContext context)
        {
            try
            {
                TypeLibInfo info = TypeLibInfo.Create(typeLibName);
                if (TlbStarting != null)
                {
                    // Raised before any coclass is registered or started; TlbStarted below is
                    // raised only if the loop finishes without an exception.
                    TlbStarting(info);
                }

                foreach (TypeInfo ti in info.Types)
                {
                    if (ti.IsCoClass)
                    {
                        ComUtils.ClassInfo clsInfo;
                        // A null context skips 64-bit registration and goes straight to starting
                        // the class.
                        if (context != null && context.RegX64Host)
                        {
                            if (context.ProxyDllPath != null)
                            {
                                // In the DLL case the class is registered and announced but never
                                // passed to ComUtils.Host.Start; continue moves on to the next
                                // type.
                                HostUtils.RegX64SurrogateDll(ti.GUID, context.ProxyDllPath);
                                if (NewClassInfo != null)
                                {
                                    clsInfo = new ComUtils.ClassInfo(ti.GUID, ti.Name);
                                    NewClassInfo(clsInfo);
                                }
                                continue;
                            }
                            else HostUtils.RegX64SurrogateProcess(ti.GUID, context.HostPath);
                        }

                        clsInfo = new ComUtils.ClassInfo(ti.GUID, ti.Name);
                        if (NewClassInfo != null)
                        {
                            NewClassInfo(clsInfo);
                        }
                        // Reached for every coclass except the DLL case above, after any
                        // LocalServer32 registration.
                        ComUtils.Host.Start(clsInfo);
                    }
                }
                if (TlbStarted != null)
                {
                    TlbStarted(info);
                }
            }
            catch (Exception e)
            {
                // Any exception, from opening the library or from one class, ends work on this
                // library; classes already started stay started and TlbStarted is not raised.
                Trace.WriteLine(typeLibName + ": "+e.Message);
            }
        }

        public static void StopHosting()
        {
            ComUtils.Host.Stop();
        }


        private static int s_serverPort = -1;
        /// <summary>
        /// Returns the appSettings value serverPort when it parses as a positive integer, otherwise
        /// -1; an exception while reading also gives -1.
        /// </summary>
        private static int ServerPortInConfig
        {
            get
            {
                try
                {
                    string pr = ConfigurationSettings.AppSettings["serverPort"];
                    int res;
                    if (!string.IsNullOrEmpty(pr))
                    {
                        if (int.TryParse(pr, out res) && res > 0) return res;
                    }
                }
                catch (Exception)
                {
                }
                return -1;
            }
        }

        public static int GetServerPort()
        {
            // A cached port is reused, so configuration and registry are read only until a port
            // other than -1 has been stored.
            if (s_serverPort != -1) return s_serverPort;
            int serverPortInConfig = ServerPortInConfig;

            Guid clsid = typeof(ComHostProxy).GUID;
            string path = x64Pref + clsid.ToString("B") + @"\InprocServer32";
            // The port last stored on the ComHostProxy class registration.
            string pr = ComUtils.Registry.GetClassX64NamedValue(path, "ServerPort");
            if (!string.IsNullOrEmpty(pr))
            {
                // TryParse writes into the cache field even when it fails, but every path that
                // does not return here overwrites that field below.
                if (Int32.TryParse(pr, out s_serverPort) && s_serverPort > 0)
                {
                    // The registry port wins only when configuration agrees or sets none: registry
                    // 7000 with no config returns 7000; registry 7000 with config 8000 falls
                    // through, so 8000 is cached and written back.
                    if (serverPortInConfig == s_serverPort || serverPortInConfig == -1) return s_serverPort;
                }
            }
            s_serverPort = serverPortInConfig;
            // With neither source giving a port, 6789 is used; the chosen port is then written to
            // the registry, where the lookup above finds it next time.
            if (s_serverPort == -1) s_serverPort = 6789;
            ComUtils.Registry.SetClassX64NamedValue(path, "ServerPort", s_serverPort.ToString());
            return s_serverPort;
        }

        public static string GetServerUrl()
        {
            int port = GetServerPort();
            return "ipc://localhost:" + port.ToString() + "/TypeLibUtils.IHostServer.rem";
        }
    }

    /// <summary>
    /// Instance wrapper over HostUtils that derives from MarshalByRefObject, so calls made through
    /// a proxy from another AppDomain run the static code in the domain that created this object.
    /// </summary>
    public class HostUtilsRef : MarshalByRefObject
    {
        public event ComUtils.CreateInstanceDelegate InstanceCreate {
            add { HostUtils.InstanceCreated += value; }
            remove { HostUtils.InstanceCreated -= value; }
        }

        public void StartTypeLibsForIniFile(string iniFile, HostContext context)
        {
            Console.WriteLine("StartTypeLibsForIniFile() in domain = " + AppDomain.CurrentDomain.FriendlyName);
            HostUtils.StartTypeLibsForIniFile(iniFile, context);
        }

        public void StopHosting()
        {
            HostUtils.StopHosting();
        }
    
        public override Object InitializeLifetimeService()
        {
            // Null gives the remoting object an unlimited lease, so its proxy does not expire
            // while idle.
            return null;
        }
    }
}
