/*
 * Wraps a COM ITypeInfo, copying its TYPEATTR and type-level documentation once in the
 * constructor. It builds TypeMethod objects for the functions only when Methods is first read. For
 * coclasses it walks the implemented types to return their interfaces or the default one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


namespace TypeLibUtils
{
    public class TypeInfo
    {
        private System.Runtime.InteropServices.ComTypes.ITypeInfo m_info;
        private System.Runtime.InteropServices.ComTypes.TYPEATTR m_attr;

        string m_name;
        string m_docString;
        string m_helpFile;
        int m_helpContext;

        TypeMethod[] m_methods;

        public string Name { get { return m_name; } }
        public Guid GUID { get { return m_attr.guid; } }
        public ITypeInfo Info { get { return m_info; } }
        public string DocString { get { return m_docString; } }
        public string HelpFile { get { return m_helpFile; } }
        public int HelpContext { get { return m_helpContext; } }
        public bool IsCoClass { get { return m_attr.typekind == System.Runtime.InteropServices.ComTypes.TYPEKIND.TKIND_COCLASS; } }
        public System.Runtime.InteropServices.ComTypes.TYPEATTR Attributes { get { return m_attr; } }
        /// <summary>
        /// Built on first read, one TypeMethod per function index from 0 to cFuncs - 1.
        /// </summary>
        public TypeMethod[] Methods { get { if (m_methods == null) InitMethods(); return m_methods; } }
        
        public TypeInfo(ITypeInfo ti)
        {
            m_info = ti;
            Init();
        }

        public List<ITypeInfo> GetCoclassInterfaces()
        {
            if (IsCoClass)
            {
                List<ITypeInfo> ifcs = new List<ITypeInfo>();
                // cImplTypes counts the interfaces the coclass lists; an entry whose reference
                // handle is zero is skipped.
                for (int i = 0; i < m_attr.cImplTypes; i++)
                {
                    int hRefType;
                    m_info.GetRefTypeOfImplType(i, out hRefType);
                    if (hRefType != 0)
                    {
                        ITypeInfo pTIFace;
                        m_info.GetRefTypeInfo(hRefType, out pTIFace);
                        ifcs.Add(pTIFace);
                    }
                }
                return ifcs;
            }
            // Null, not an empty list, for any type that is not a coclass.
            return null;
        }

        public ITypeInfo GetDefaultInterface()
        {
            if (IsCoClass)
            {
                for (int i = 0; i < m_attr.cImplTypes; i++)
                {
                    int hRefType;
                    m_info.GetRefTypeOfImplType(i, out hRefType);
                    System.Runtime.InteropServices.ComTypes.IMPLTYPEFLAGS impFlags;
                    m_info.GetImplTypeFlags(i, out impFlags);
                    // The flags must equal IMPLTYPEFLAG_FDEFAULT exactly, so an entry that also
                    // has another flag, such as a default source interface, is passed over; the
                    // first match is returned.
                    if (hRefType != 0 && impFlags == System.Runtime.InteropServices.ComTypes.IMPLTYPEFLAGS.IMPLTYPEFLAG_FDEFAULT)
                    {
                        ITypeInfo pTIFace;
                        m_info.GetRefTypeInfo(hRefType, out pTIFace);
                        return pTIFace;
                    }
                }
            }
            return null;
        }

        private void Init()
        {
            IntPtr ptr;
            m_info.GetTypeAttr(out ptr);
        
            // The native TYPEATTR is copied into a managed struct before ReleaseTypeAttr frees it,
            // so m_attr stays valid afterwards.
            m_attr = (System.Runtime.InteropServices.ComTypes.TYPEATTR)Marshal.PtrToStructure(ptr, typeof(System.Runtime.InteropServices.ComTypes.TYPEATTR));

            m_info.ReleaseTypeAttr(ptr);
            // Member id -1 asks for the documentation of the type itself rather than of one of its
            // members.
            m_info.GetDocumentation(-1, out m_name, out m_docString, out m_helpContext, out m_helpFile);
        }

        private void InitMethods()
        {
            int n = m_attr.cFuncs;
            m_methods = new TypeMethod[n];
            for (int i = 0; i < n; i++)
            {
                m_methods[i] = new TypeMethod(m_info, i);
            }
        }

        public override string ToString()
        {
            return "{TypeInfo:" + Name + "}";
        }
    }
}
