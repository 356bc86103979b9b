using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;

namespace ComUtils
{
    /// <summary>
    /// COM-visible contract of a proxy, through which a server reaches a process and creates
    /// objects in it.
    /// </summary>
    [Guid("0128427B-612A-46de-B380-91A464F96D2F")]
    [ComVisible(true)]

    public interface IHostProxy
    {
        System.Guid Id
        {
            get;
        }

        int ProcessId
        {
            get;
        }

        void Ping();

        ObjectHandle CreateInProxy(string asmName, string typeName);

        object CreateInProxy(System.Type type);

    }

}
