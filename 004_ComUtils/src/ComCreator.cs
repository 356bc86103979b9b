using System;
using System.IO;
using System.Runtime.Remoting;

namespace ComUtils
{
    /// <summary>
    /// Derives from MarshalByRefObject, so other domains call it by reference; the memory fields
    /// are static and shared by all instances.
    /// </summary>
    public class ComCreator : MarshalByRefObject 
    {
        static SharedMemory m_mem = null;
        static unsafe global::MemoryStream* m_memStream = null;

        internal IntPtr MemHandle
        {
            get
            {
                // Throws when no shared memory has been set up, because m_mem starts null.
                IntPtr handle = m_mem.Memory;
                return handle;
            }
        }
    }
}
