using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;


namespace ComUtils
{
    /// <summary>
    /// Owns one native class factory and its registration cookie; disposing deletes the factory.
    /// </summary>
    class FactoryInfo : IDisposable
    {
        unsafe Factory* m_pFactory = null;
        int m_key = 0;
        public ClassInfo classInfo;

        public unsafe FactoryInfo(Factory* pFactory, int key, ClassInfo info)
        {
            m_pFactory = pFactory;
            m_key = key;
            classInfo = info;
        }
        
        public int Key
        {
            get
            {
                return m_key;
            }
        }

		/// <summary>
		/// Clearing the pointer after deletion makes a repeated Release or Dispose a no-op.
		/// </summary>
		private unsafe void Release() {
			if (m_pFactory != null) {
				NativeMethods.DeleteFactory(m_pFactory);
				m_pFactory = null;
			}
		}
		protected virtual void Dispose(bool disposing) {
			if (disposing) {
				this.Release();
			}
		}
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    [ComImport]
    [Guid("00000001-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IClassFactory
    {
        [PreserveSig]
        int CreateInstance(IntPtr pUnkOuter, ref Guid riid, out IntPtr ppvObject);

        [PreserveSig]
        int LockServer([MarshalAs(UnmanagedType.Bool)] bool fLock);
    }

    /// <summary>
    /// The class factory registered for one class: each request creates the object in this
    /// process and is reported through Host.OnCreateInstance.
    /// </summary>
    class ClassFactory : IClassFactory
    {
        ClassInfo m_classInfo;

        public ClassFactory(ClassInfo classInfo)
        {
            m_classInfo = classInfo;
        }

        public int CreateInstance(IntPtr pUnkOuter, ref Guid riid, out IntPtr ppvObject)
        {
            Guid clsId = m_classInfo.ClsId;
            int hErr = NativeMethods.CoCreateInstance(ref clsId, pUnkOuter, NativeMethods.CLSCTX_INPROC_SERVER, ref riid, out ppvObject);
            CreateInfo info = new CreateInfo();
            info.classInfo = m_classInfo;
            info.ClsId = clsId;
            info.hErr = hErr;
            info.domainName = AppDomain.CurrentDomain.FriendlyName;
            Host.OnCreateInstance(info);
            return hErr;
        }

        public int LockServer(bool fLock)
        {
            return 0;
        }
    }

    public delegate void CreateInstanceDelegate(CreateInfo info);

    public partial class Host
    {
        /// <summary>
        /// Maps each class id to its registered factory; Stop revokes every entry through its Key.
        /// </summary>
        static Dictionary<Guid, FactoryInfo> m_map = new Dictionary<Guid, FactoryInfo>();

        private const int CLSCTX_LOCAL_SERVER = 4;
        private const int REGCLS_MULTIPLEUSE = 1;

        public static event CreateInstanceDelegate InstanceCreate;

        [DllImport("ole32.dll")]
        private static extern int CoInitialize(IntPtr pvReserved);

        [DllImport("ole32.dll")]
        private static extern int CoRevokeClassObject(int dwRegister);

        [DllImport("ole32.dll")]
        private static extern int CoRegisterClassObject(ref Guid rclsid, IntPtr pUnk, int dwClsContext, int flags, out int lpdwRegister);

        public static void Start(Guid clsId)
        {
            Host.Start(new ClassInfo(clsId, null));
        }

        /// <summary>
        /// Registers a class factory for the class with COM, for clients in other processes; a
        /// failed registration throws and keeps nothing.
        /// </summary>
        public static unsafe void Start(ClassInfo clsInfo)
        {
            Guid clsId = clsInfo.ClsId;
            Factory* pFactory = NativeMethods.CreateFactory(new ClassFactory(clsInfo));
            int key;
            int hErr = CoRegisterClassObject(ref clsId, pFactory->Unknown, CLSCTX_LOCAL_SERVER, REGCLS_MULTIPLEUSE, out key);
            if (hErr < 0)
            {
                NativeMethods.DeleteFactory(pFactory);
                throw new HResultException(hErr);
            }
            m_map[clsId] = new FactoryInfo(pFactory, key, clsInfo);
        }

        public static void Start(Guid[] clsIds)
        {
            // COM is initialised on the calling thread before any class object is registered; the
            // return code is not checked.
            CoInitialize(IntPtr.Zero);
            // Registers each class id in array order; an empty array registers nothing, a null
            // array throws.
            for (int i = 0; i < clsIds.Length; i++)
                Host.Start(clsIds[i]);
        }

        /// <summary>
        /// Same as the Guid overload, but each entry also carries a name.
        /// </summary>
        public static void Start(ClassInfo[] clsInfos)
        {
            CoInitialize(IntPtr.Zero);
            for (int i = 0; i < clsInfos.Length; i++)
                Host.Start(clsInfos[i]);
        }

        /// <summary>
        /// Revokes every registered class object and deletes its factory before clearing the map,
        /// so later COM clients can no longer reach these factories. Revoke results are ignored.
        /// </summary>
        public static void Stop()
        {
            foreach (FactoryInfo i in m_map.Values)
            {
                CoRevokeClassObject(i.Key);
                i.Dispose();
            }
            m_map.Clear();
        }

        internal static void OnCreateInstance(CreateInfo info)
        {
            // Copying the event to a local keeps a concurrent unsubscribe from nulling it between
            // the check and the call.
            CreateInstanceDelegate handler = InstanceCreate;
            if (handler != null)
                handler(info);
        }
    }
}
