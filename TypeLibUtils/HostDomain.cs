/*
 * Runs as the single remoting object of a separate domain process that creates COM objects for a
 * client. Connect gets the host server's URL proxy, has RegServer take a number and publish this
 * instance over its own IPC channel, then Handshake tells the server the domain is ready so its
 * CreateNewDomain stops waiting. When a client calls InitProxy, a thread starts that ends this
 * process once the client's process ends. CreateAndMarshal results are reported back to the
 * server, and s_server, s_proxy and s_instance are statics shared by all members.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Threading;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Soap;
using System.Security.Permissions;
using System.Security.Principal;

namespace TypeLibUtils
{
  [Guid("EA6254D4-6F6A-4892-8BC8-ABF2D6A30D3D")]
  [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
  public class HostDomain : MarshalByRefObject, ComUtils.IHostDomain, IDisposable
  {
    #region Statics
    static HostDomain s_instance = null;
    public static HostDomain Instance
    {
      get
      {
        return s_instance;
      }
    }

    public static ComUtils.IHostProxy Proxy
    {
      get
      {
        return s_proxy;
      }
    }

    public static ComUtils.IHostServer Server
    {
      get
      {
        return s_server;
      }
    }

    public static event EventHandler OnProxyInitialized;

    static ComUtils.IHostServer s_server = null;
    static ComUtils.IHostProxy s_proxy = null;
    static Guid s_guid = Guid.NewGuid();
    static Timer s_timer;
    static Thread s_stopThread;

    /// <summary>
    /// Builds the single instance when the class is first used, so s_instance is set before Connect
    /// calls RegServer and Handshake on it.
    /// </summary>
    static HostDomain()
    {
      s_timer = new Timer(ProcessTimer);
      s_instance = new HostDomain();
    }

    static void ProcessTimer(object state)
    {
    }
    /// <summary>
    /// Runs on s_stopThread with the proxy's process id boxed as the state. GetProcessById throws
    /// ArgumentException when no process has that id, so a proxy that has already exited also ends
    /// this process. Any other failure is swallowed, and the thread then ends while the process
    /// keeps running.
    /// </summary>
    static void ProcessStop(object state)
    {
      // Wait until the parent process aborts or ends 
      // so we end to
      try
      {
        int pid = (int)state;
        Process process = Process.GetProcessById(pid);
        process.WaitForExit();
        Process current = Process.GetCurrentProcess();
        current.Kill();
      }
      catch (ArgumentException)
      {
        // The parent process has already ended, so we end to
        Process.GetCurrentProcess().Kill();
      }
      catch (Exception)
      {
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
        s_instance.Handshake();
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }
    #endregion // Statics

    #region Non-statics
    ComUtils.ComCreator m_creator = new ComUtils.ComCreator();
    int m_number;
    string m_name;    

    private HostDomain()
    {
    }

    public string Name
    {
      get
      {
        // Built lazily and cleared by RegServer and RegClient, so it follows the current number:
        // entry assembly Worker.exe with number 3 gives "Worker #3".
        if (m_name == null)
        {
          Assembly asm = Assembly.GetEntryAssembly();
          m_name = Path.GetFileNameWithoutExtension(asm.Location);
          m_name += " #" + m_number;
        }
        return m_name;
      }
    }
    public int Number { get { return m_number; } }
    public int ProcessId
    {
      get
      {
        Process process = Process.GetCurrentProcess();
        return process.Id;
      }
    }
    /// <summary>
    /// Indicates whether this instance is connected to host process
    /// </summary>
    public bool IsConnected
    {
      get
      {
        return this.IsServerConnected || this.IsProxyConnected;
      }
    }
    public bool IsServerConnected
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
    public bool IsProxyConnected
    {
      get
      {
        if (s_proxy == null)
        {
          return false;
        }
        try
        {
          s_proxy.Ping();
          return true;
        }
        catch (Exception)
        {
          return false;
        }
      }
    }
    void Handshake()
    {
      // HostServer's counters start at 1, so after Connect's RegServer this takes the second
      // branch, and the server builds a remote reference from the number. A zero number means no
      // server channel was published, so RegClient gets a number and the instance itself is passed
      // by reference.
      if (m_number == 0)
      {
        RegClient();
        s_server.RegNewDomain(this);
      }
      else
      {
        s_server.RegNewDomain(m_number);
      }
    }
    void RegClient()
    {
      // Ask server for our number
      m_number = s_server.GetNewDomainNumber();
      m_name = null;

      IpcChannel ipcChannel = new IpcChannel();
      ChannelServices.RegisterChannel(ipcChannel, false);
    }
    void RegServer()
    {
      m_number = s_server.GetNewDomainNumber();
      m_name = null;

      // Domains listen on ServerPort plus their number, so number 3 uses ServerPort + 3.
      // HostServer.RegNewDomain builds the same port and URI to reach this object.
      int port = HostServer.ServerPort + m_number;

      BinaryServerFormatterSinkProvider serverProv = new BinaryServerFormatterSinkProvider();
      serverProv.TypeFilterLevel = TypeFilterLevel.Full;

      BinaryClientFormatterSinkProvider clientProv = new BinaryClientFormatterSinkProvider();
      IDictionary dict = new Hashtable();
      dict["name"] = "ipc";
      dict["priority"] = "20";
      dict["portName"] = "localhost:" + port;
      dict["authorizedGroup"] = WindowsIdentity.GetCurrent().Name;
      IpcChannel ipcChannel = new IpcChannel(dict, clientProv, serverProv);

      ChannelServices.RegisterChannel(ipcChannel, false);
      string uri = "TypeLibUtils.IHostDomain." + m_number;
      RemotingServices.Marshal(s_instance, uri);    
    }
    public AppDomain GetAppDomain()
    {
      return AppDomain.CurrentDomain;
    }
    public object Test(ComUtils.IHostServer server)
    {
      return server;
    }
    public void InitProxy(ComUtils.IHostProxy proxy)
    {
      // Only the first proxy is kept. Later calls return without replacing it or starting a second
      // watcher thread that would end this process when the client's process exits.
      if(s_proxy != null)
      {
        return;
      }
      s_proxy = proxy;      
      int proxyProcessId = s_proxy.ProcessId;
      s_stopThread = new Thread(ProcessStop);
      s_stopThread.Start(proxyProcessId);

      if (OnProxyInitialized != null)
      {
        OnProxyInitialized(this, EventArgs.Empty);
      }
    }
    public int CoCreateInstance(Guid clsId, [MarshalAs(UnmanagedType.IDispatch)] out object res)
    {
      return m_creator.CoCreateInstance(clsId, out res);
    }
    public int TestHGlobal(out IntPtr hGlobal)
    {
      return m_creator.TestHGlobal(out hGlobal);
    }
    public int CreateAndMarshal(Guid clsId)
    {
      // The report carries the class id and this domain's name. hErr keeps its default on success
      // and is set from the HRESULT on failure, so the server hears of both outcomes.
      ComUtils.CreateInfo info = new ComUtils.CreateInfo();
      info.ClsId = clsId;
      info.domainName = Name;
      try
      {
        // The int result is what ComHostProxy.CreateInDomain hands to ComCreator.Unmarshal in the
        // client process to obtain the object.
        int result = m_creator.CreateAndMarshal(clsId);
        OnObjectCreated(info);
        return result;
      }
      catch (ComUtils.HResultException ex)
      {
        info.hErr = ex.ErrorCode;
        OnObjectCreated(info);
        throw ex;
      }
    }

    void OnObjectCreated(ComUtils.CreateInfo ci)
    {
      if (s_server == null)
      {
        return;
      }
      try
      {
        s_server.OnObjectCreated(ci);
      }
      catch (Exception)
      {
        // Dropping the reference after one failed report makes later reports and TraceMessage skip
        // the server, and makes IsServerConnected return false.
        s_server = null;
      }
    }
    public void Ping()
    {

    }
    public void TraceMessage(string message)
    {
      // NB: This may cause problems if s_server has gone
      if (s_server != null)
      {
        s_server.TraceMessage(message);
      }
    }
    /// <summary>
    /// With no lease, the server's reference to this object stays valid while the process runs.
    /// </summary>
    public override Object InitializeLifetimeService()
    {
      // Prevent infinite load/unload of App-domain
      return null;
    }
    public virtual void Dispose()
    {
      // Abort all external components so that our server proecess
      // does not stay in memory if our host problem is stopped
      Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
      // If a loaded assembly's name starts with System.Windows.Forms, its Application.Exit is
      // invoked by reflection and the method returns without killing the process. Otherwise the
      // current process is killed outright.
      foreach (Assembly asm in assemblies)
      {
        if (asm.FullName.StartsWith("System.Windows.Forms"))
        {
          Type tpApp = asm.GetType("System.Windows.Forms.Application");
          tpApp.InvokeMember("Exit", BindingFlags.InvokeMethod |
            BindingFlags.Static | BindingFlags.Public, null, null, null);
          return;
        }
      }
      // Anything else will be aborted via the ProcessStop thread
      {
        Process process = Process.GetCurrentProcess();
        process.Kill();
      }
    }
    #endregion // Non-statics
  }
}
