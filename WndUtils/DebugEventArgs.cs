using System;

namespace WndUtils
{
    /// <summary>
    /// Arguments of a DebugEventHandler call.
    /// </summary>
    public class DebugEventArgs : EventArgs
    {
    }
}
