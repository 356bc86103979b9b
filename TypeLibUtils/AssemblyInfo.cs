using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Security.Permissions;

namespace TypeLibUtils
{
  public class AssemblyInfo
  {
    Assembly m_asm;
    TypeLibInfo m_tlbInfo;
    string m_savePath;

    Dictionary<Guid, Type> m_map = new Dictionary<Guid, Type>();

    public AssemblyInfo(Assembly a, TypeLibInfo tlbInfo, string savePath)
    {
      m_asm = a;
      m_tlbInfo = tlbInfo;
      m_savePath = savePath;
      Type[] types = m_asm.GetTypes();
      foreach (Type type in types)
      {
        try
        {
          GuidAttribute attr = (GuidAttribute)GetAttribute(type, typeof(GuidAttribute));
          if (attr == null)
          {
            continue;
          }
          TypeLibTypeAttribute tattr = (TypeLibTypeAttribute)GetAttribute(type, typeof(TypeLibTypeAttribute));
          if (tattr == null)
          {
            continue;
          }
          Guid guid = new Guid(attr.Value);
          m_map.Add(guid, type);
        }
        catch (Exception)
        {
          // do nothing
        }
      }
    }

    public Assembly Assembly { get { return m_asm; } }
    public TypeLibInfo TLBInfo { get { return m_tlbInfo; } }
    public Type this[Guid id]
    {
      get
      {
        Type type;
        if (m_map.TryGetValue(id, out type))
        {
          return type;
        }
        throw new Exception("Type with GUID = " + id.ToString() + " not found in assembly " + m_asm.FullName);
      }
    }

    public string AssemblyPath
    {
      get
      {
        if (m_savePath != null)
        {
          return m_savePath;
        }

        try
        {
          return m_asm.Location;
        }
        catch
        {
          return null;
        }
      }
    }

    public static object GetAttribute(Type type, Type attrType)
    {
      object[] attrs = type.GetCustomAttributes(attrType, false);
      if (attrs.Length == 0)
      {
        return null;
      }
      return attrs[0];
    }
  }
}
