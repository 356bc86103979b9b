/*
 * Handler type for OnCommand, receiving the integer command id unchanged.
 */
using System.Runtime.InteropServices;

namespace AC_CONTAN18
{
    [ComVisible(false)]
    public delegate void _DAcadDockableContainerEvents_OnCommandEventHandler(int nCommandId);
}
