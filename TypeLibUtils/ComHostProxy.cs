namespace TypeLibUtils
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.Remoting;
  using System.Runtime.Remoting.Channels;
  using System.Runtime.Remoting.Channels.Ipc;

  [ComVisible(true)]
  [Guid("720080E7-D479-4053-94B3-112B9809698B")]
  public class ComHostProxy : IComHostProxy
  {
    /// <summary>
    /// ComUtils.ComCreator handles and wraps marshaling of COM objects registered in 
    /// the host server (GAC path)
    /// </summary>
    ComUtils.ComCreator m_creator;

    /// <summary>
    /// Host domain contained outside of the instrument domain
    /// </summary>
    ComUtils.IHostDomain m_domain;

    public ComHostProxy()
    {
      m_domain = HostProxy.Instance.Domain;
      m_creator = new ComUtils.ComCreator();
    }

    [return: MarshalAs(UnmanagedType.Error)]
    public int CheckConnected(string configPath)
    {
      try
      {
        HostProxy.CheckConnected(configPath);
        m_domain = HostProxy.Instance.Domain;
        // Inform host domain that it may start listening to us over remoting interface
        m_domain.InitProxy(HostProxy.Instance);
        return 0;
      }
      catch (ComUtils.HResultException ex)
      {
        return ex.ErrorCode;
      }
      catch (Exception)
      {
        return unchecked((int)0x80004005);
      }
    }

    [return: MarshalAs(UnmanagedType.Error)]
    public int CreateInDomain(Guid clsid, out Int64 ptrUnknown)
    {
      int hr;
      try
      {
        hr = m_domain.CreateAndMarshal(clsid);
        object any = m_creator.Unmarshal(hr);
        ptrUnknown = ((IntPtr)any).ToInt64();
        return 0;
      }
      catch (ComUtils.HResultException ex)
      {
        ptrUnknown = 0;
        return ex.ErrorCode;
      }
      catch (Exception)
      {
        ptrUnknown = 0;
        return unchecked((int)0x80004005);
      }
    }
  }
}
