// Stand-in for the sBox hardware licence key. No key can be had here, so it always refuses:
// chkLlave answers a negative code, and the program shows "No se encuentra la llave" and exits.
namespace sBox
{
    public class sBox
    {
        public static int chkLlave()
        {
            return -1;
        }
    }
}
