/*
 * Handler type, without arguments, for the container's OnFloat event.
 */
using System.Runtime.InteropServices;

namespace AC_CONTAN18
{
    [ComVisible(false)]
    public delegate void _DAcadDockableContainerEvents_OnFloatEventHandler();
}
