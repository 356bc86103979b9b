/*
 * Turns COM type libraries into interop assemblies with TypeLibConverter and keeps one per type
 * library GUID in m_interopMap. CreateInterop checks that map first. Otherwise ConvertToAssembly
 * reuses or deletes an existing DLL in the interop folder, or converts the library. While
 * converting, the converter calls ResolveRef for each referenced library, which goes back through
 * CreateInterop, so dependencies are built and cached before the library that uses them. The
 * naming fields, DeleteOld, LoadWrap and SaveDynamicAssemblies affect only conversions made after
 * they are set. A handler added to the current AppDomain in the constructor lets already loaded
 * assemblies be found by full name.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using System.Resources;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Reflection;
using System.Reflection.Emit;

namespace TypeLibUtils
{
    public class InteropBuilder : MarshalByRefObject, ITypeLibImporterNotifySink
    {
        protected TypeLibConverter m_converter = new TypeLibConverter();
        protected string m_interopDir;
        protected string m_prefix = "Interop.";
        /// <summary>
        /// Keyed by type library GUID only; the version is not part of the key.
        /// </summary>
        protected Dictionary<Guid, AssemblyInfo> m_interopMap = new Dictionary<Guid, AssemblyInfo>();
        bool m_saveDynamicAssemblies = false;
        public bool SaveDynamicAssemblies { 
            get { return m_saveDynamicAssemblies; } 
            set  { m_saveDynamicAssemblies = value; } 
        }

        /// <summary>
        /// When true an existing interop DLL is deleted and rebuilt; when false it is loaded
        /// instead of converting.
        /// </summary>
        public bool DeleteOld = true;
        public string InteropDir { get { return m_interopDir; } set { m_interopDir = value; } }
        public string RemovePrefix = null;
        public string Prefix { get { return m_prefix; } set { m_prefix = value; } }
        public bool LoadWrap = false;
        /// <summary>
        /// Prefix for a second DLL loaded beside a reused interop when LoadWrap is set.
        /// </summary>
        public string WrapPrefix = null;
        
        // TypeLibInfo -> Assembly
        public AssemblyInfo this[Guid typeLibGuid]
        {
            get
            {
                AssemblyInfo ai;
                if (m_interopMap.TryGetValue(typeLibGuid, out ai)) return ai;
                return null;
            }
        }

        public event AssemblyInfoDelegate OnHasReference;

        public InteropBuilder()
        {
            AppDomain.CurrentDomain.AssemblyResolve += this.ResolveAssembly;
        }

        public void Clear()
        {
            m_interopMap.Clear();
        }

        public AssemblyInfo CreateInterop(string typeLibFile)
        {
            TypeLibInfo tli = new TypeLibInfo(typeLibFile);
            return CreateInterop(tli);
        }

        public AssemblyInfo CreateInterop(Guid typeLibGuid, int majorVersion, int minorVersion)
        {
            // A cached entry for the GUID is returned whatever version is asked for.
            AssemblyInfo ai = this[typeLibGuid];
            if(ai!=null)return ai;
            TypeLibInfo tlb = new TypeLibInfo(typeLibGuid, majorVersion, minorVersion);
            return CreateInterop(tlb);
        }
    
        public AssemblyInfo CreateInterop(TypeLibInfo tlb)
        {
            AssemblyInfo ai;
            if (m_interopMap.TryGetValue(tlb.GUID, out ai))
            {
                return ai;
            }
            string path;
            var asm = ConvertToAssembly(tlb, out path);
            ai = new AssemblyInfo(asm,tlb,path);
            // Added after conversion; libraries referenced through ResolveRef were already added
            // during ConvertToAssembly.
            m_interopMap.Add(tlb.GUID, ai);
            return ai;
        }
    
        public AssemblyInfo Find(AssemblyName name)
        {
            foreach (AssemblyInfo ai in m_interopMap.Values)
            {
                // Linear scan comparing full display names, so name must carry the same version,
                // culture and key token to match.
                if (ai.Assembly.FullName == name.FullName) return ai;
            }
            return null;
        }

        public AssemblyInfo FindByPath(string path)
        {
            foreach (AssemblyInfo ai in m_interopMap.Values)
            {
                // Exact string compare, so a path differing in case or written relatively does not
                // match.
                if (ai.AssemblyPath == path) return ai;
            }
            return null;
        }

        public Assembly FindAssembly(AssemblyName name)
        {
            foreach (AssemblyInfo ai in m_interopMap.Values)
            {
                if (ai.Assembly.FullName == name.FullName) return ai.Assembly;
            }
            return null;
        }

        private Assembly ConvertToAssembly(TypeLibInfo info, out string savePath)
        {
            savePath = null;
            string name = info.Name;
            // Example: with RemovePrefix "Lib" and the default prefix, a library named "LibFoo"
            // becomes "Interop.Foo" and the file Interop.Foo.dll in the interop folder.
            if (RemovePrefix != null && name.StartsWith(RemovePrefix))
            {
                name = name.Substring(RemovePrefix.Length);
            }
            string interopName = m_prefix + name;
            string path = GetInteropDir() + @"\" + interopName + ".dll";
            if (File.Exists(path))
            {
                try
                {
                    if (DeleteOld)
                    {
                        // After deleting, control leaves the if and the library is converted
                        // afresh.
                        File.Delete(path);
                    }
                    else
                    {
                        Assembly result = Assembly.LoadFile(path);
                        if (LoadWrap)
                        {
                            try
                            {
                                string wrap = WrapPrefix + name;
                                string pth2 = GetInteropDir() + @"\" + wrap + ".dll";
                                // Loaded only into this domain; a failure is traced and the main
                                // interop is still returned.
                                Assembly.LoadFile(pth2);
                            }
                            catch (Exception e)
                            {
                                Trace.WriteLine(e.Message);
                            }
                        }
                        return result;
                    }
                }
                catch (Exception)
                {
                    // Reached when deleting or loading throws, for example when the file is in
                    // use; the existing file is then loaded through LoadFrom.
                    return Assembly.LoadFrom(path);
                }
            }

            AssemblyBuilder aBuilder = m_converter.ConvertTypeLibToAssembly(info.TypeLib, path,
                TypeLibImporterFlags.None, this, null, null, interopName, new Version("1.0.0.0"));

            // savePath stays null unless the assembly is written to disk here.
            if (m_saveDynamicAssemblies)
            {
                // Save takes a bare file name, so the current directory is switched to the target
                // folder, and back again even when Save throws.
                string curDir = Directory.GetCurrentDirectory();
                string dir = Path.GetDirectoryName(path);
                string fname = Path.GetFileName(path);
                Directory.SetCurrentDirectory(dir);
                try
                {
                    // Written as an IL-only image targeting I386.
                    aBuilder.Save(fname, PortableExecutableKinds.ILOnly, ImageFileMachine.I386);
                }
                finally
                {
                    Directory.SetCurrentDirectory(curDir);
                }
                savePath = path;
            }

            return aBuilder;
        }

        protected virtual string GetInteropDir()
        {
            if (m_interopDir != null)
            {
                return m_interopDir;
            }
            // Used when InteropDir was never set: LocalApplicationData\TypeLibUtils\Interops is
            // created if absent and kept for later calls; a folder set through InteropDir is used
            // as is and not created.
            m_interopDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            m_interopDir += @"\TypeLibUtils\Interops";
            Directory.CreateDirectory(m_interopDir);
            return m_interopDir;
        }

        /// <summary>
        /// Converter progress messages and warnings are ignored.
        /// </summary>
        void ITypeLibImporterNotifySink.ReportEvent(ImporterEventKind eventKind, int eventCode, string eventMsg)
        {
            
        }

        /// <summary>
        /// Called by the converter for each type library that the one being converted references.
        /// </summary>
        Assembly ITypeLibImporterNotifySink.ResolveRef(Object typeLibObj)
        {
            TypeLibInfo tlb = new TypeLibInfo(typeLibObj);
            AssemblyInfo info = CreateInterop(tlb);
            if (OnHasReference != null)
            {
                OnHasReference(info);
            }
            return info.Assembly;
        }
        
        /// <summary>
        /// Runs when the runtime cannot bind an assembly by name; it returns an assembly already in
        /// the domain with the same full name, such as a dynamic interop or one loaded with
        /// LoadFile, or null to let the failure stand.
        /// </summary>
        private Assembly ResolveAssembly(object sender, ResolveEventArgs args)
        {
            try
            {
                Assembly[] asms = AppDomain.CurrentDomain.GetAssemblies();
                foreach (Assembly fn in asms)
                {
                    if (fn.FullName == args.Name)
                        return fn;
                }
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }

        public override Object InitializeLifetimeService()
        {
            // Unlimited remoting lease, so the builder and its cache stay reachable through a
            // proxy.
            return null;
        }

    }
}
