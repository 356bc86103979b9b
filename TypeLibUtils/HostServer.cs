/*
 * Runs as the host server's single remoting object, which RegServer publishes at a fixed IPC port
 * and URI. It hands out increasing domain and proxy numbers. For each new proxy Guid it starts a
 * domain process and blocks until that process calls RegNewDomain, which passes the result through
 * the shared m_newDomain slot. The proxy-to-domain map is changed only under the instance lock and
 * is emptied through ExitDomain or CheckProxies, which dispose the domains they remove. Creation
 * reports and trace messages from domains go to InstanceCreated and OnTraceMessage subscribers.
 */
namespace TypeLibUtils
{
  using System;
  using System.IO;
  using System.Collections;
  using System.Collections.Generic;
  using System.Configuration;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Runtime.Remoting;
  using System.Runtime.Remoting.Channels;
  using System.Runtime.Remoting.Channels.Ipc;
  using System.Threading;
  using System.Diagnostics;
  using System.Security.Permissions;
  using System.Security.Principal;
  using System.Reflection;
  using System.Runtime.Serialization.Formatters;
  using ComUtils;

  [Guid("D0594AEB-8E5F-401f-AE3B-D34418F56504")]
  [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
  public class HostServer : MarshalByRefObject, ComUtils.IHostServer
  {
    #region Statics

    public static readonly int ServerPort;

    private static HostServer s_instance;

    /// <summary>Sets up the host server</summary>
    static HostServer()
    {
      // This port is the base for every other port: domains add their number, and proxies add 1000
      // plus theirs.
      ServerPort = HostUtils.GetServerPort();
      s_instance = new HostServer();
    }

    /// <summary>Gets the instance of the host server</summary>
    public static HostServer Instance
    {
      get
      {
        return s_instance;
      }
    }

    public static void RegServer()
    {
      BinaryServerFormatterSinkProvider serverProv = new BinaryServerFormatterSinkProvider();
      serverProv.TypeFilterLevel = TypeFilterLevel.Full;

      BinaryClientFormatterSinkProvider clientProv = new BinaryClientFormatterSinkProvider();
      IDictionary dict = new Hashtable();
      dict["name"] = "ipc";
      dict["priority"] = "20";
      dict["portName"] = "localhost:" + ServerPort;
      dict["authorizedGroup"] = WindowsIdentity.GetCurrent().Name;
      IpcChannel ipcChannel = new IpcChannel(dict, clientProv, serverProv);

      ChannelServices.RegisterChannel(ipcChannel, false);
      string uri = "TypeLibUtils.IHostServer.rem";
      RemotingServices.Marshal(s_instance, uri);
    }

    private string m_baseDir;

    private int m_domainCount;

    private int m_proxyCount;

    private Dictionary<Guid, HostNode> m_map = new Dictionary<Guid, HostNode>();

    private EventWaitHandle m_wait = new EventWaitHandle(false, EventResetMode.AutoReset);

    private IHostDomain m_newDomain;

    private bool m_persistentDomain;

    public bool PersistentDomain
    {
      get
      {
        return m_persistentDomain;
      }
      set
      {
        m_persistentDomain = value;
      }
    }

    // Register our server channel for incoming callback from static channel
    // Events can not be fired on static objects
    // 
    private ComUtils.CreateInstanceDelegate m_instanceCreated;

    public event ComUtils.CreateInstanceDelegate InstanceCreated
    {
      // The synchronized accessors lock on the instance, so subscribers arriving on different
      // remoting threads are added or removed one at a time.
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        m_instanceCreated += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        m_instanceCreated -= value;
      }
    }

    private TraceMessageDelegate m_traceMessage;

    public event TraceMessageDelegate OnTraceMessage
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        m_traceMessage += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        m_traceMessage -= value;
      }
    }
    private HostServer()
    {
      Assembly asm = Assembly.GetExecutingAssembly();
      m_baseDir = Path.GetDirectoryName(asm.Location);
    }

    #endregion // Statics

    #region Non-statics

    class HostNode
    {
      public Guid Id;

      public IHostProxy proxy;

      public IHostDomain domain;
    }

    public override Object InitializeLifetimeService()
    {
      // Prevent infinite load/unload of App-domain
      return null;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public IHostDomain CreateNewDomain()
    {
      // Each call starts one new domain process from the executable beside this assembly.
      string loc = Path.Combine(m_baseDir, "BPCom32Domain.exe");
      // A signal that came after an earlier wait timed out is not this domain's
      m_wait.Reset();
      Process.Start(loc);
      // Waits up to 100 seconds for RegNewDomain. That method is not synchronized, so it can run
      // while this one holds the instance lock. On timeout, null is returned.
      if (m_wait.WaitOne(100000))
      {
        return m_newDomain;
      }
      return null;
    }

    public string Test(string val)
    {
      return "test " + val;
    }

    public int GetNewDomainNumber()
    {
      // The counters start at 0, so the first number handed out is 1. Interlocked keeps the
      // numbers unique under concurrent remote calls.
      return Interlocked.Increment(ref m_domainCount);
    }

    public int GetNewProxyNumber()
    {
      return Interlocked.Increment(ref m_proxyCount);
    }

    public void RegNewDomain(int number)
    {
      int port = ServerPort + number;
      string url = "ipc://localhost:" + port + "/" + "TypeLibUtils.IHostDomain." + number;
      m_newDomain = (IHostDomain)Activator.GetObject(typeof(ComUtils.IHostDomain), url);
      m_wait.Set();

      // Reading Name is the first real remote call on the new reference, and it comes after the
      // waiting CreateNewDomain has been released.
      Console.WriteLine("Started hosting domain " + m_newDomain.Name);
    }

    public void RegNewDomain(IHostDomain domain)
    {
      m_newDomain = domain;
      m_wait.Set();
    }

    public void Ping()
    {
    }

    public void TraceMessage(string message)
    {
      if (m_traceMessage != null)
      {
        m_traceMessage(message);
      }
    }

    public string GetSetting(string name)
    {
      try
      {
        // A missing key yields null, the same result as a failed read.
        string value = ConfigurationSettings.AppSettings[name];
        return value;
      }
      catch (Exception)
      {
          // nop
      }
      return null;
    }

    public void OnObjectCreated(CreateInfo info)
    {
      if (m_instanceCreated != null)
      {
        m_instanceCreated(info);
      }
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public IHostDomain GetDomain(IHostProxy proxy)
    {
      HostNode node;
      // This overload reads the Guid through a remote call on the proxy, while the next one takes
      // the Guid as an argument. A known Guid returns its cached domain. A domain that failed to
      // start is not stored, so the next call tries again.
      Guid id = proxy.Id;
      if (m_map.TryGetValue(id, out node))
      {
        return node.domain;
      }

      node = new HostNode();
      node.Id = id;
      node.proxy = proxy;
      node.domain = CreateNewDomain();
      if (node.domain != null)
      {
        m_map.Add(id, node);
      }
      return node.domain;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public IHostDomain GetDomain(IHostProxy proxy, Guid proxyId)
    {
      HostNode node;
      Guid id = proxyId;
      if (m_map.TryGetValue(id, out node))
      {
        return node.domain;
      }

      node = new HostNode();
      node.Id = id;
      node.proxy = proxy;
      node.domain = CreateNewDomain();
      if (node.domain != null)
      {
        m_map.Add(id, node);
      }
      return node.domain;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void ExitDomain(IHostProxy proxy)
    {
      HostNode node;
      // An unknown proxy is ignored. A known one is removed from the map before its domain is
      // disposed.
      if (m_map.TryGetValue(proxy.Id, out node))
      {
        m_map.Remove(node.Id);
        node.domain.Dispose();
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void CheckProxies()
    {
      try
      {
        // Dead nodes are gathered first and removed afterwards, because changing a Dictionary
        // while enumerating its values throws.
        List<HostNode> rem = new List<HostNode>();
        foreach (HostNode node in m_map.Values)
        {
          try
          {
            node.proxy.Ping();
          }
          catch
          {
            rem.Add(node);
          }
        }
        foreach (HostNode node in rem)
        {
          // A failure while naming or disposing one node is traced and does not stop the remaining
          // removals.
          try
          {
            m_map.Remove(node.Id);
            Console.WriteLine(node.domain.Name + " closing");
            node.domain.Dispose();
          }
          catch (Exception ex)
          {
            Trace.WriteLine(ex.Message);
          }
        }
      }
      catch (Exception ex)
      {
        Trace.WriteLine(ex.Message);
      }
    }
    #endregion // Non-statics      
  }
}
