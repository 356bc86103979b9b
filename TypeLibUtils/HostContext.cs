/*
 * Serializable record of host settings with no logic of its own: a flag for x64 host registration
 * plus the host and proxy DLL paths, which start as false and null.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Security.Permissions;

namespace TypeLibUtils
{
  /// <summary>Represents the host context</summary>
  [Serializable]
  public class HostContext
  {
    /// <summary>Sets up the HostContext</summary>
    public HostContext()
    {
    }

    public bool RegX64Host;

    public string HostPath;

    public string ProxyDllPath;
  }
}
