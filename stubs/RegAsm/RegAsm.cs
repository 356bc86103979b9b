// Stand-in for the framework's assembly registration tool (RegAsm.exe), which can't be had here.
// It holds only what TypeLibUtils.RegAsmManager reaches by reflection: RegAsm.Main, RegCode.Run and
// the fields of RegAsmOptions. Run registers, or unregisters, the COM-creatable classes of an
// assembly in HKEY_CLASSES_ROOT.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Microsoft.Tools.RegAsm
{
    public class RegAsmOptions
    {
        public bool m_bNoLogo;
        public bool m_bRegFileSpecified;
        public bool m_bRegister = true;
        public bool m_bSetCodeBase;
        public bool m_bSilentMode;
        public bool m_bTypeLibSpecified;
        public bool m_bVerboseMode;
        public TypeLibExporterFlags m_Flags;
        public string m_strAsmPath;
        public string m_strAssemblyName;
        public string m_strRegFileName;
        public string m_strTypeLibName;
    }

    public static class RegAsm
    {
        /// <summary>
        /// An assembly path and the switches /unregister, /codebase, /nologo, /silent, /verbose.
        /// </summary>
        public static int Main(string[] args)
        {
            RegAsmOptions options = new RegAsmOptions();
            foreach (string arg in args)
            {
                switch (arg.ToLowerInvariant())
                {
                    case "/unregister": options.m_bRegister = false; break;
                    case "/codebase": options.m_bSetCodeBase = true; break;
                    case "/nologo": options.m_bNoLogo = true; break;
                    case "/silent": options.m_bSilentMode = true; break;
                    case "/verbose": options.m_bVerboseMode = true; break;
                    // Anything else, even an unknown switch, becomes the assembly path; the real
                    // RegAsm rejects unknown switches as errors.
                    default: options.m_strAsmPath = arg; break;
                }
            }
            return RegCode.Run(options);
        }
    }

    public static class RegCode
    {
        public static int Run(RegAsmOptions options)
        {
            Assembly asm;
            try
            {
                asm = Assembly.LoadFrom(options.m_strAsmPath);
            }
            catch (Exception e)
            {
                if (!options.m_bSilentMode)
                    Console.Error.WriteLine("RegAsm : error : " + e.Message);
                return 100;
            }
            foreach (Type type in asm.GetTypes())
            {
                if (!type.IsClass || !type.IsPublic || type.IsAbstract || !IsComVisible(type)
                    || type.GetConstructor(Type.EmptyTypes) == null)
                    continue;
                string clsId = @"CLSID\" + Marshal.GenerateGuidForType(type).ToString("B").ToUpperInvariant();
                string progId = Marshal.GenerateProgIdForType(type);
                if (options.m_bRegister)
                    Register(type, clsId, progId, options);
                else
                {
                    Registry.ClassesRoot.DeleteSubKeyTree(clsId, false);
                    Registry.ClassesRoot.DeleteSubKeyTree(progId, false);
                }
                if (options.m_bVerboseMode)
                    Console.WriteLine((options.m_bRegister ? "Registered " : "Unregistered ") + type.FullName);
            }
            if (!options.m_bSilentMode)
                Console.WriteLine(options.m_bRegister ? "Types registered successfully" : "Types un-registered successfully");
            return 0;
        }

        /// <summary>
        /// The type's ComVisible attribute, else its assembly's; visible when neither says.
        /// </summary>
        static bool IsComVisible(Type type)
        {
            ComVisibleAttribute attr = (ComVisibleAttribute)Attribute.GetCustomAttribute(type, typeof(ComVisibleAttribute))
                ?? (ComVisibleAttribute)Attribute.GetCustomAttribute(type.Assembly, typeof(ComVisibleAttribute));
            return attr == null || attr.Value;
        }

        static void Register(Type type, string clsId, string progId, RegAsmOptions options)
        {
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(clsId))
            {
                key.SetValue(null, type.FullName);
                using (RegistryKey prog = key.CreateSubKey("ProgId"))
                    prog.SetValue(null, progId);
                // Real RegAsm also repeats these values under a version-numbered InprocServer32
                // subkey; this stub does not.
                using (RegistryKey inproc = key.CreateSubKey("InprocServer32"))
                {
                    inproc.SetValue(null, "mscoree.dll");
                    inproc.SetValue("Class", type.FullName);
                    inproc.SetValue("Assembly", type.Assembly.FullName);
                    inproc.SetValue("RuntimeVersion", type.Assembly.ImageRuntimeVersion);
                    inproc.SetValue("ThreadingModel", "Both");
                    if (options.m_bSetCodeBase)
                        inproc.SetValue("CodeBase", new Uri(type.Assembly.Location).AbsoluteUri);
                }
            }
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(progId + @"\CLSID"))
                key.SetValue(null, clsId.Substring(6));
        }
    }
}
