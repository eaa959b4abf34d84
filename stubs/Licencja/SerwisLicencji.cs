// Stand-in for the maker's licence service, which can't be had here. It always refuses, so the
// program stays in its demo mode.
namespace WB.Licencja
{
    public static class SerwisLicencji
    {
        public static bool PotwierdzKod(string kod)
        {
            return false;
        }
    }
}
