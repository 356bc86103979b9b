using System;
using System.Collections.Generic;

namespace ComUtils
{
    /// <summary>
    /// Holds a native hook pointer and, keyed by method name, the pointer for each hooked method.
    /// </summary>
    public class ComHook
    {
        public unsafe global::ComHook* Hook = null;
        public Dictionary<string,IntPtr> Methods = new Dictionary<string,IntPtr>();
    }
}
