/*
 * Loads a COM type library, either from the registry by GUID and version through LoadRegTypeLib or
 * from a file path through LoadTypeLib. Every constructor ends in Init, which copies the library
 * attributes and its own documentation into fields. Type wrappers are built only on the first read
 * of Types, and the GUID map is built from Types on the first indexer lookup. The static helpers
 * read the registered versions under HKEY_CLASSES_ROOT\TypeLib to pick the highest one, and Create
 * turns a text spec into the matching constructor call.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TypeLibUtils
{
    /// <summary>
    /// Wrapper around ITypeLib; types and the GUID map are built lazily on first access.
    /// </summary>
    public class TypeLibInfo
    {
        private ITypeLib m_typeLib;
        private TLIBATTR m_attr;

        string m_name;
        string m_docString;
        string m_helpFile;
        int m_helpContext;

        /// <summary>
        /// Stays null until Types is first read; then it holds one TypeInfo per library index, in
        /// index order.
        /// </summary>
        TypeInfo[] m_types;
        /// <summary>
        /// Built once on the first indexer call and keyed by each type's GUID.
        /// </summary>
        Dictionary<Guid, TypeInfo> m_map;

        public ITypeLib TypeLib { get { return m_typeLib; } }
        public string Name { get { return m_name; } }
        public Guid GUID { get { return m_attr.guid; } }
        public int MajorVersion { get { return m_attr.wMajorVerNum; } }
        public int MinorVersion { get { return m_attr.wMinorVerNum; } }
        public TypeLibVersion Version { get { return new TypeLibVersion(MajorVersion, MinorVersion); } }
        public TypeInfo[] Types { get { if (m_types == null) InitTypes(); return m_types; } }
        
        public TypeInfo this[Guid id]
        {
            get {
                // The map needs Types, so the first lookup can also trigger InitTypes.
                if (m_map == null) InitTypeMap();
                TypeInfo res;
                if (m_map.TryGetValue(id, out res)) return res;
                // An unknown GUID gives null instead of throwing.
                return null;
            }
        }

        [DllImport("oleaut32.dll", CharSet = CharSet.Unicode, PreserveSig = false)]
        private static extern void LoadRegTypeLib(
            [In]ref Guid libGuid,
            [In]short verMajor,
            [In]short verMinor,
            [In]uint lcid,
            [Out, MarshalAs(UnmanagedType.Interface)] out ITypeLib typeLib);

        [DllImport("oleaut32.dll", CharSet = CharSet.Unicode, PreserveSig = false)]
        private static extern void LoadTypeLib([In]string typeLibFile, [Out, MarshalAs(UnmanagedType.Interface)]out ITypeLib typeLib);

        public static TypeLibVersion[] GetVersions(Guid libGuid)
        {
            try
            {
                // Format "B" writes the GUID in braces, which is the form of the registry key
                // names.
                string path = @"TypeLib\" + libGuid.ToString("B");
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(path, false);
                // A missing TypeLib key gives an empty array, not an error.
                if (key == null) return new TypeLibVersion[0];
                string[] versStr = key.GetSubKeyNames();
                // The subkey names are already copied into versStr, so the key can be closed
                // before they are parsed.
                key.Close();
                List<TypeLibVersion> res = new List<TypeLibVersion>();
                foreach (string vers in versStr)
                {
                    // Only subkeys shaped like major.minor with decimal numbers count; anything
                    // else is skipped.
                    string[] majMin = vers.Split('.');
                    int maj, min;
                    // For example "1.0.5" splits into three parts and is dropped, while "2.1"
                    // becomes major 2, minor 1.
                    if (majMin.Length == 2 && Int32.TryParse(majMin[0], out maj) && Int32.TryParse(majMin[1], out min))
                    {
                        res.Add(new TypeLibVersion(maj, min));
                    }
                }
                return res.ToArray();
            }
            catch (Exception)
            {
                // Any failure while reading the registry gives an empty array, just like a missing
                // key.
                return new TypeLibVersion[0];
            }
        }

        public static TypeLibVersion LatestVersion(Guid libGuid)
        {
            TypeLibVersion[] vers = GetVersions(libGuid);
            // Null signals that no version is registered, and the GUID constructor turns that into
            // an exception.
            if (vers.Length == 0) return null;
            if (vers.Length == 1) return vers[0];
            TypeLibVersion v1 = vers[0];
            // Scans down to index 1, since index 0 is the starting candidate.
            for (int i = vers.Length - 1; i > 0; i--)
            {
                // The candidate is replaced whenever TypeLibVersion's > operator ranks the entry
                // higher. With three entries, indexes 2 and then 1 are compared against the
                // running candidate.
                if (vers[i] > v1) v1 = vers[i];
            }
            return v1;
        }

        public static string GetVersion(int major, int minor)
        {
            // Formats both numbers in decimal, so 1 and 0 give "1.0". The constructors use this
            // text in their error messages.
            return major.ToString() + "." + minor.ToString();
        }

        public TLIBATTR Attributes { get { return m_attr; } }
        public string DocString { get { return m_docString; } }
        public string HelpFile { get { return m_helpFile; } }
        public int HelpContext { get { return m_helpContext; } }

        
        /// <summary>
        /// Accepts a file path, or a GUID in braces with an optional #version; anything after ';'
        /// is ignored. A GUID that fails to load is traced and then retried as a file path.
        /// </summary>
        public static TypeLibInfo Create(string typeLibName)
        {
            if (string.IsNullOrEmpty(typeLibName)) return null;
            // Split always returns at least one element, so comps[0] exists even when the text has
            // no ';'.
            string[] comps = typeLibName.Split(';');
            typeLibName = comps[0].Trim();

            // Only text starting with '{' is tried as a GUID; everything else goes straight to the
            // file-path load.
            if (typeLibName.StartsWith("{"))
            {
                TypeLibVersion version = null;
                // For example "{guid}#2.1" splits into the GUID text and "2.1". The version text
                // is parsed by TypeLibVersion's string constructor.
                string[] guidMajMin = typeLibName.Split('#');
                try
                {
                    Guid guid = new Guid(guidMajMin[0]);
                    if (guidMajMin.Length > 1)
                    {
                        version = new TypeLibVersion(guidMajMin[1]);
                    }
                    if (version == null)
                    {
                        return new TypeLibInfo(guid);
                    }
                    return new TypeLibInfo(guid, version);
                }
                catch (Exception e)
                {
                    // This catch covers a malformed GUID, a bad version and a failed registry load
                    // alike. Any exception from the file-path attempt that follows reaches the
                    // caller.
                    Trace.WriteLine(typeLibName + " creation failed:" + e.Message);
                }
            }
            return new TypeLibInfo(typeLibName);
        }

        public TypeLibInfo(ITypeLib tl)
        {
            m_typeLib = tl;
            // Init reads from the library straight away, so a null tl fails here with a
            // NullReferenceException.
            Init();
        }

        /// <summary>
        /// An argument that is not an ITypeLib throws InvalidCastException in the cast, before any
        /// field is set.
        /// </summary>
        public TypeLibInfo(object typeLib) : this((ITypeLib)typeLib) { }

        public TypeLibInfo(Guid libGuid, int majorVersion, int minorVersion)
        {
            Guid locGuid = libGuid;
            // PreserveSig is false, so a failing HRESULT throws here; lcid 0 is the neutral
            // locale.
            LoadRegTypeLib(ref locGuid, (short)majorVersion, (short)minorVersion, 0, out m_typeLib);
            if (m_typeLib == null)
            {
                throw new Exception("Type library not found GUID = " + libGuid.ToString()
                    + "; version = " + TypeLibInfo.GetVersion(majorVersion, minorVersion));
            }
            Init();
        }

        public TypeLibInfo(Guid libGuid, TypeLibVersion v)
            : this(libGuid, v.Major, v.Minor)
        {
        }

        /// <summary>
        /// Loads the highest registered version.
        /// </summary>
        public TypeLibInfo(Guid libGuid)
        {
            // The version comes from the registry subkeys, so only versions listed there can be
            // chosen.
            TypeLibVersion version = TypeLibInfo.LatestVersion(libGuid);
            if (version == null) throw new Exception("Type library not found GUID = " + libGuid.ToString());
            Guid locGuid = libGuid;
            LoadRegTypeLib(ref locGuid, (short)version.Major, (short)version.Minor, 0, out m_typeLib);
            if (m_typeLib == null)
            {
                throw new Exception("Type library not found GUID = " + libGuid.ToString()+"; version = "+version.ToString());
            }
            Init();
        }

        public TypeLibInfo(string typeLibFile)
        {
            ITypeLib lib;
            // PreserveSig is false, so a failing HRESULT from LoadTypeLib throws before the null
            // check.
            LoadTypeLib(typeLibFile, out lib);
            if (lib == null)
            {
                throw new Exception("Could not load type library for path " + typeLibFile);
            }
            m_typeLib = lib;
            Init();
        }

        private void Init()
        {
            IntPtr ptr;
            // The attribute block belongs to the library and must be handed back through
            // ReleaseTLibAttr after it is read.
            m_typeLib.GetLibAttr(out ptr);
            // Copied before ReleaseTLibAttr frees the native block.
            m_attr = (TLIBATTR)Marshal.PtrToStructure(ptr, typeof(TLIBATTR));
            m_typeLib.ReleaseTLibAttr(ptr);
            // Index -1 asks for the documentation of the library itself rather than of one of its
            // types.
            m_typeLib.GetDocumentation(-1, out m_name, out m_docString, out m_helpContext, out m_helpFile);
        }

        private void InitTypes()
        {
            // The null check makes repeated calls build the array only once.
            if (m_types == null)
            {
                int n = m_typeLib.GetTypeInfoCount();
                m_types = new TypeInfo[n];
                for (int i = 0; i < n; i++)
                {
                    ITypeInfo info;
                    // Each ITypeInfo is wrapped at once, so reading Types once loads every type of
                    // the library.
                    m_typeLib.GetTypeInfo(i, out info);
                    m_types[i] = new TypeInfo(info);
                }
            }
        }

        private void InitTypeMap()
        {
            m_map = new Dictionary<Guid, TypeInfo>();
            // Reads through the property rather than the field, so the types are built first if
            // they are still missing.
            TypeInfo[] infos = Types;
            foreach (TypeInfo inf in infos)
            {
                Guid guid = inf.GUID;
                // Types with an empty GUID are left out, and later duplicates overwrite earlier
                // ones.
                if (guid != Guid.Empty) m_map[guid] = inf;
            }
        }

        public override string ToString()
        {
            return "{TypeLibInfo:" + Name + "}";
        }
    }
}
