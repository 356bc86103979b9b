/*
 * Wraps one parameter of a COM function. It reads the parameter's ELEMDESC out of the FUNCDESC
 * held by the owning TypeMethod. It then resolves the parameter's type by following pointer types
 * until it reaches a user-defined type, which it looks up through the method's ITypeInfo.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Diagnostics;
using ELEMDESC = System.Runtime.InteropServices.ComTypes.ELEMDESC;
using TYPEDESC = System.Runtime.InteropServices.ComTypes.TYPEDESC;

namespace TypeLibUtils
{
    public class ParamInfo
    {
        TypeMethod m_method;
        ELEMDESC m_desc;
        TypeInfo m_type;
        string m_name = "NOTHING";

        public string Name
        { get { return m_name; } }
        public TypeInfo Type
        { get { return m_type; } }

        public ParamInfo(TypeMethod method, int index)
        {
            m_method = method;
            // get the desc line
            int size = Marshal.SizeOf(typeof(ELEMDESC));

            // lprgelemdescParam points to a packed array with one ELEMDESC per parameter, so the
            // entry for a given index starts index times the struct size past the array's start.
            // For example, index 2 starts two struct sizes in.
            IntPtr ptrElem = new IntPtr(method.Desc.lprgelemdescParam.ToInt64() + size * index);
            m_desc = (ELEMDESC)Marshal.PtrToStructure(ptrElem, typeof(ELEMDESC));
            // calc type
            m_type = GetType(ref m_desc.tdesc);
        }

        public TypeInfo UserdefinedType(int hRef)
        {
            ITypeInfo info = null;
            // The reference handle is only meaningful to the ITypeInfo that owns the function, so
            // the lookup goes through the method's interface.
            m_method.ITypeInfo.GetRefTypeInfo(hRef, out info);
            return new TypeInfo(info);
        }

        /// <summary>
        /// Only user-defined types produce a result. For a pointer to a pointer to a user-defined
        /// type, the method recurses twice before it resolves. Built-in types, C arrays and any
        /// exception all return null, and types other than VT_CARRAY are also traced.
        /// </summary>
        public TypeInfo GetType(ref TYPEDESC td)
        {
            try
            {
                if (td.vt == (short)VarEnum.VT_PTR)
                {
                    TYPEDESC td1 = (TYPEDESC)Marshal.PtrToStructure(td.lpValue, typeof(TYPEDESC));
                    return GetType(ref td1);
                }
                else if (td.vt == (short)VarEnum.VT_USERDEFINED)
                {
                    // For VT_USERDEFINED, lpValue holds the HREFTYPE value itself rather than an
                    // address.
                    int v = td.lpValue.ToInt32();
                    return UserdefinedType(v);
                }
                else if (td.vt != (short)VarEnum.VT_CARRAY)
                {
                    Trace.WriteLine("Undefined td.vt = 0x" + td.vt.ToString("x"));
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
            }
            return null;
        }
    }
}
