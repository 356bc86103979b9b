using System;
using System.Runtime.InteropServices;

namespace ComUtils
{
    /// <summary>
    /// COM-visible server contract: hands out domain and proxy numbers, tracks domains and relays
    /// creation events, traces and settings.
    /// </summary>
    [ComVisible(true)]

    [Guid("5666E03D-15A4-4dd4-9A3B-6D791B56C385")]
    public interface IHostServer
    {
        int GetNewDomainNumber();

        int GetNewProxyNumber();

        void RegNewDomain(IHostDomain domain);

        void RegNewDomain(int number);

        void Ping();

        void OnObjectCreated(CreateInfo info);

        IHostDomain GetDomain(IHostProxy proxy, Guid proxyId);

        IHostDomain GetDomain(IHostProxy proxy);

        void ExitDomain(IHostProxy proxy);

        void TraceMessage(string message);

        string GetSetting(string name);
    }

}
