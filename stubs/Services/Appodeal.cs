// Stand-in for Appodeal's ad SDK: it initializes, and no ad is ever loaded, so none is shown.
namespace AppodealAds.Unity.Api
{
    public static class Appodeal
    {
        public static void disableLocationPermissionCheck() { }
        public static void initialize(string appKey, int adTypes) { }
        public static bool isLoaded(int adTypes) { return false; }
        public static bool show(int adTypes) { return false; }
    }
}
