// Stand-in for the CAD host's drop window (a COM object of the host, which is not rebuilt here):
// it only keeps whether catching is on, so that QuasaFen's Container can run without the host.
namespace CadHost
{
    public class DropWindow : AC_CONTAN18.DropWindow
    {
        public bool IsCatching { get; private set; }

        public bool CatchOn(int CatchWindowStyle)
        {
            IsCatching = true;
            return true;
        }

        public void CatchOff()
        {
            IsCatching = false;
        }
    }
}
