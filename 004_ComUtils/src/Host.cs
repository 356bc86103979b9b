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

    public delegate void CreateInstanceDelegate(CreateInfo info);

    public partial class Host
    {
        /// <summary>
        /// Maps each class id to its registered factory; Stop revokes every entry through its Key.
        /// </summary>
        static Dictionary<Guid, FactoryInfo> m_map;

        public static event CreateInstanceDelegate InstanceCreate;

        [DllImport("ole32.dll")]
        private static extern int CoInitialize(IntPtr pvReserved);

        [DllImport("ole32.dll")]
        private static extern int CoRevokeClassObject(int dwRegister);

        public static unsafe void Start(Guid[] clsIds)
        {
            Guid[] clsidArray = null;
            // COM is initialised on the calling thread before any class object is registered; the
            // return code is not checked.
            CoInitialize(IntPtr.Zero);
            clsidArray = clsIds;
            // Registers each class id in array order; an empty array registers nothing, a null
            // array throws.
            for (int i = 0; ; i += 1)
            {
                if (i >= clsidArray.Length)
                    break;
                Guid clsid = (clsidArray[i]);
                Host.Start(clsid);
            }
        }

        /// <summary>
        /// Same as the Guid overload, but each entry also carries a name.
        /// </summary>
        public static unsafe void Start(ClassInfo[] clsInfos)
        {
            ClassInfo[] clsInfoArray = null;
            ClassInfo clsInfo;
            CoInitialize(IntPtr.Zero);
            clsInfoArray = clsInfos;
            for (int i = 0; ; i += 1)
            {
                if (i >= clsInfoArray.Length)
                    break;
                clsInfo = (clsInfoArray[i]);
                Host.Start(clsInfo);
            }
        }

        /// <summary>
        /// Revokes every registered class object before clearing the map, so later COM clients can
        /// no longer reach these factories. Revoke results are ignored.
        /// </summary>
        public static void Stop()
        {
            {
                foreach (FactoryInfo i in m_map.Values)
                {
                    int hErr = CoRevokeClassObject(i.Key);
                }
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
