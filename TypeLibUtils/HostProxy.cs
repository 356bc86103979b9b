/*
 * Runs in the client process as a single remoting object that links it to the host server and to
 * one domain process of its own. Connect(configPath) first calls CheckServerStarted, which tries
 * to launch the server executable named in an XML config file when no process of that name runs.
 * Both Connect overloads then get the server's URL proxy, publish this instance over its own IPC
 * channel, and ask the server for the domain keyed by this instance's Guid. CheckConnected
 * reconnects only when a Ping fails, and unloading the app domain makes Dispose ask the server to
 * tear the domain down.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Collections;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Soap;
using System.Security.Permissions;
using System.Security.Principal;
using System.Xml;
using System.Linq;

namespace TypeLibUtils
{
  // HostProxy
  //
  [Guid("D40ACC10-BCAF-4614-A628-747B1DB8FCFA")]
  [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
  public class HostProxy : MarshalByRefObject, ComUtils.IHostProxy
  {
    #region Static members

    static HostProxy s_instance = null;
    public static HostProxy Instance
    {
      get
      {
        return s_instance;
      }
    }

    static ComUtils.IHostServer s_server = null;
    static IpcChannel s_channel = null;
    static string s_processName = null;

    static XmlDocument m_configDoc = null;
    static string m_configPath = null;

    static HostProxy()
    {
      AppDomain.CurrentDomain.DomainUnload += new EventHandler(DomainUnload);
      s_instance = new HostProxy();
    }
    /// <summary>
    /// The config file is reloaded only when the path differs from the cached one, which also drops
    /// the cached name, so a repeat call with a known name returns true without reading the file.
    /// If Load throws, m_configPath keeps its old value so a later call retries. A document without
    /// serverName yields false.
    /// </summary>
    static bool CheckProcessName(string configPath)
    {
      if (m_configPath != configPath)
      {
        m_configDoc = new XmlDocument();
        m_configDoc.Load(configPath);
        m_configPath = configPath;
        s_processName = null;
      }
      if (s_processName != null)
      {
        return true;
      }
      if (m_configDoc != null)
      { 
        XmlNode xnName = m_configDoc.DocumentElement.SelectSingleNode("serverName");
        if (xnName != null)
        {
          s_processName = xnName.InnerText.Trim();
        }
      }
      return s_processName != null;
    }
    public static void CheckServerStarted(string configPath)
    {
      // All failures here are swallowed, including the exception for an unreadable config. Connect
      // then goes on, and a missing server shows up at its first remote call.
      try
      {
        if (!CheckProcessName(configPath))
        {
          throw new Exception("HostProxy.CheckServerStarted() failed to read config file " + configPath);
        }
        Process[] processes = Process.GetProcessesByName(s_processName);
        if (processes.Length > 0)
        {
          return;
        }

        // File exists (prod environment)
        if (File.Exists(configPath))
        {
          XmlNode xnPath = m_configDoc.DocumentElement.SelectSingleNode("serverPath");
          if (xnPath != null)
          {
            string serverPath = xnPath.InnerText;
            // A path without a colon is taken as relative to the config file's folder. Config
            // C:\app\host.config with serverPath bin\srv.exe gives C:\app\bin\srv.exe; the
            // backslash is added only when serverPath lacks a leading one.
            if (!serverPath.Contains(':'))
            {
              // Path is relative
              string baseDir = Path.GetDirectoryName(configPath);
              if (!serverPath.StartsWith("\\"))
              {
                baseDir += "\\";
              }
              serverPath = Path.GetFullPath(baseDir + serverPath);
            }
            StartupServer(serverPath);
          }
        }
        else // Dev environment
        {
          Assembly asm = Assembly.GetExecutingAssembly();
          string serverDir = Path.GetDirectoryName(asm.Location);
          // Without the config file, the server is looked for as <name>.exe in an x86 folder
          // beside this assembly's folder, and is started only if that file exists.
          string serverPath = serverDir + "\\..\\x86\\" + s_processName + ".exe";
          serverPath = Path.GetFullPath(serverPath);
          if (File.Exists(serverPath))
          {
            StartupServer(serverPath);
          }
        }
      }
      catch (Exception)
      {
        // do nothing
      }
    }
    static void StartupServer(string serverPath)
    {
      if (File.Exists(serverPath))
      {
        ProcessStartInfo info = new ProcessStartInfo(serverPath);
        info.WorkingDirectory = Path.GetDirectoryName(serverPath);
        Process process = Process.Start(info);
        // Blocks until the new process is idle for input before Connect goes on to call it.
        process.WaitForInputIdle();
        process.Dispose();
      }
    }
    public ComUtils.IHostDomain Domain {get {return m_domain;}}

    //// catch potential exceptions 
    public static bool IsConnected
    {
      get
      {
        if (s_server == null)
        {
          return false;
        }
        try
        {
          s_server.Ping();
          return true;
        }
        catch (Exception)
        {
          return false;
        }
      }
    }

    /// <summary>
    /// The server keys its proxy-to-domain map by this Guid, which is fixed per instance, so
    /// reconnecting with the same instance returns the domain already mapped.
    /// </summary>
    public Guid Id { get { return m_id; } }
    public int ProcessId
    {
      get
      {
        Process process = Process.GetCurrentProcess();
        return process.Id;
      }
    }
    Guid m_id = Guid.NewGuid();
    #endregion // Static members

    #region Non-static members
    Type m_tpMessageHook = typeof(WndUtils.IMessageHook);
    int m_number;
    HostProxy()
    {
    }
    ComUtils.IHostDomain m_domain;

    #endregion // Non-static members  
    public static void CheckConnected(string configPath)
    {
      // Connect runs only when the server is unset or a Ping to it fails, so repeated calls cost
      // one round trip.
      if (!IsConnected)
      {
        Connect(configPath);
      }
    }
    [SecurityPermissionAttribute(SecurityAction.Demand, Flags = SecurityPermissionFlag.RemotingConfiguration)]
    public static void Connect()
    {
      try
      {
        string url = HostUtils.GetServerUrl();
        s_server = (ComUtils.IHostServer)Activator.GetObject(typeof(ComUtils.IHostServer), url);
        s_instance.RegServer();
        s_instance.m_domain = s_server.GetDomain(s_instance, s_instance.Id);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }
    [SecurityPermissionAttribute(SecurityAction.Demand, Flags = SecurityPermissionFlag.RemotingConfiguration)]
    public static void Connect(string configPath)
    {
      try
      {
        CheckServerStarted(configPath);

        string url = HostUtils.GetServerUrl();

        s_server = (ComUtils.IHostServer)Activator.GetObject(typeof(ComUtils.IHostServer), url);
        // RegServer must run first. It publishes s_instance over this process's channel, so the
        // reference passed to GetDomain can be called back, for example by the server's
        // CheckProxies ping.
        s_instance.RegServer();
        s_instance.m_domain = s_server.GetDomain(s_instance, s_instance.Id);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }
    public object CreateInProxy(Type type)
    {
      try
      {
        object obj = Activator.CreateInstance(type);
        return obj;
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    public ObjectHandle CreateInProxy(string asmName, string typeName)
    {
      try
      {
        ObjectHandle obj = Activator.CreateInstance(asmName, typeName);
        return obj;
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }
    void RegServer()
    {
      m_number = s_server.GetNewProxyNumber();
      // For example, proxy number 2 listens on ServerPort + 1002 at URI TypeLibUtils.IHostProxy.2.
      int port = HostServer.ServerPort + 1000 + m_number; // 1000 is added for proxies

      BinaryServerFormatterSinkProvider serverProv = new BinaryServerFormatterSinkProvider();
      serverProv.TypeFilterLevel = TypeFilterLevel.Full;

      BinaryClientFormatterSinkProvider clientProv = new BinaryClientFormatterSinkProvider();
      IDictionary dict = new Hashtable();
      dict["name"] = "ipc";
      dict["priority"] = "20";
      dict["portName"] = "localhost:" + port;
      dict["authorizedGroup"] = WindowsIdentity.GetCurrent().Name;
      // Every channel here is named "ipc", and ChannelServices refuses a second channel with a
      // registered name.
      if (s_channel != null)
      {
        // Connecting again: the channel and URI of the earlier connect are given up first
        ChannelServices.UnregisterChannel(s_channel);
        RemotingServices.Disconnect(s_instance);
      }
      IpcChannel ipcChannel = new IpcChannel(dict, clientProv, serverProv);

      ChannelServices.RegisterChannel(ipcChannel, false);
      // Kept so that the next RegServer can find this channel and unregister it.
      s_channel = ipcChannel;

      string uri = "TypeLibUtils.IHostProxy." + m_number;
      RemotingServices.Marshal(s_instance, uri);
    }
    public object Test(ComUtils.IHostServer server)
    {
      return server;
    }
    public void Ping()
    {

    }
    public override object InitializeLifetimeService()
    {
      // Prevent infinite load/unload of App-domain
      return null;
    }

    /// <summary>
    /// Clearing m_domain makes a repeated Dispose do nothing, such as one from DomainUnload after
    /// an explicit call.
    /// </summary>
    public virtual void Dispose()
    {
      if (s_server != null && m_domain != null)
      {
        s_server.ExitDomain(this);
        m_domain = null;
      }
    }
    /// <summary>
    /// Hooked in the static constructor, so unloading the app domain asks the server to exit this
    /// proxy's domain.
    /// </summary>
    static void DomainUnload(object sender, EventArgs e)
    {
      if (s_instance != null)
      {
        s_instance.Dispose();
      }
    }
  }
}
