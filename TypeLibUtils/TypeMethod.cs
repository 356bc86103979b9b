/*
 * Wraps one function of a COM ITypeInfo. It fetches the native FUNCDESC and the function's name at
 * construction and classifies the function as a call or a property accessor. It builds ParamInfo
 * objects the first time Params is read. The native FUNCDESC stays allocated for the object's
 * lifetime because ParamInfo reads parameter descriptions through pointers inside it. The
 * finalizer returns it with ReleaseFuncDesc.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using FUNCDESC = System.Runtime.InteropServices.ComTypes.FUNCDESC;
using INVOKEKIND = System.Runtime.InteropServices.ComTypes.INVOKEKIND;

namespace TypeLibUtils
{
    public class TypeMethod
    {
        ITypeInfo m_typeInfo;
        /// <summary>
        /// Native block from GetFuncDesc, kept so the finalizer releases exactly this allocation.
        /// </summary>
        IntPtr m_ptrFuncDesc;
        FUNCDESC m_desc;
        string m_name;
        ParamInfo[] m_params;

        public string Name
        { get { return m_name; } }

        public int ParamCount { get { return m_desc.cParams; } }

        public ITypeInfo ITypeInfo
        { get { return m_typeInfo; } }

        public ParamInfo[] Params
        {
            get
            {
                // Parameters are built once, on first access, and reused afterwards.
                if (m_params == null)
                {
                    CalcParams();
                }
                return m_params;
            }
        }

        void CalcParams()
        {
            try
            {
                int count = m_desc.cParams;
                m_params = new ParamInfo[count];
                for (int i = 0; i < count; i++)
                {
                    m_params[i] = new ParamInfo(this, i);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// True for property get, put and putref, i.e. any invoke kind except a plain call.
        /// </summary>
        public bool IsAccessor
        { get { return m_desc.invkind != INVOKEKIND.INVOKE_FUNC; } }

        public bool IsGetAccessor
        { get { return m_desc.invkind == INVOKEKIND.INVOKE_PROPERTYGET; } }

        public bool IsSetAccessor
        {
            get
            {
                return (m_desc.invkind == INVOKEKIND.INVOKE_PROPERTYPUT
                    || m_desc.invkind == INVOKEKIND.INVOKE_PROPERTYPUTREF);
            }
        }

        public FUNCDESC Desc
        { get { return m_desc; } }

        public TypeMethod(ITypeInfo info, int index)
        {
            m_typeInfo = info;
            info.GetFuncDesc(index, out m_ptrFuncDesc);
            m_desc = (FUNCDESC)Marshal.PtrToStructure(m_ptrFuncDesc, typeof(FUNCDESC));
            // GetNames returns the member name first and the parameter names after it, so a
            // one-element buffer receives only the function's name.
            string[] names = new string[1];
            int retCount;
            info.GetNames(m_desc.memid, names, 1, out retCount);            
            m_name = names[0];
        }

        ~TypeMethod()
        {
            if (m_typeInfo != null)
            {
                m_typeInfo.ReleaseFuncDesc(m_ptrFuncDesc);
            }
        }

        public override string ToString()
        {
            return "{TypeMethod:" + Name + "}";
        }
    }
}
