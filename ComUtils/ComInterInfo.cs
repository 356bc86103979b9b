using System;
using System.Runtime.InteropServices;

namespace ComUtils
{
    /// <summary>
    /// Serializable, so a class id and name can travel between domains or to COM.
    /// </summary>
    [Serializable()]
    [ComVisible(true)]

    [Guid("295E8A6E-F8E3-4af8-82D4-02696FD70770")]
    public class ClassInfo
    {
        private Guid m_ClsId;
        private string m_name;

        public ClassInfo(Guid _clsid, string name)
        {
            m_ClsId = _clsid;
            m_name = name;

        }

        public string Name
        {
            get
            {
                return m_name;
            }
        }

        public Guid ClsId
        {
            get
            {
                return m_ClsId;
            }
        }
    }

    [ComVisible(true)]
    [Guid("C3A1A5D2-8232-427a-B8BB-813DFE49B4D9")]
    [Serializable()]

    public class CreateInfo
    {
        /// <summary>
        /// Result of one creation: hErr carries the HRESULT, domainName tells where it ran.
        /// </summary>
        public ClassInfo classInfo;
        public Guid ClsId;
        public int hErr;
        public string domainName;
    }

   
}
