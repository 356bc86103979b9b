using System;
using System.Runtime.InteropServices;

namespace ComUtils
{
    /// <summary>
    /// COM-visible contract for a hosted domain: identity, object creation and proxy setup.
    /// </summary>
    [ComVisible(true)]

    [Guid("C0C8B637-6B7F-4145-B17D-044ADD3BD7C0")]
    public interface IHostDomain : IDisposable
    {
        string Name { get; }
        int Number { get; }
        int ProcessId { get; }
        object Test(IHostServer server);
        int CreateAndMarshal(Guid clsId);
        void InitProxy(IHostProxy proxy);
        void Ping();
    }

}
