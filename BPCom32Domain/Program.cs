using System;
using System.Windows.Forms;
using TypeLibUtils;

namespace BPCom32Domain
{
    /// <summary>
    /// The domain process that HostServer starts: it registers back with the server as a
    /// HostDomain and serves it until HostDomain.Dispose ends the message loop.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            HostDomain.OnProxyInitialized += new EventHandler(ProcessProxyInitialized);
            HostDomain.Connect();
            Application.Run();
        }

        /// <summary>
        /// Reports the connected proxy to the server, which relays it to the host's log.
        /// </summary>
        static void ProcessProxyInitialized(object sender, EventArgs e)
        {
            HostDomain.Instance.TraceMessage(HostDomain.Instance.Name + ": proxy of process "
                + HostDomain.Proxy.ProcessId + " connected" + Environment.NewLine);
        }
    }
}
