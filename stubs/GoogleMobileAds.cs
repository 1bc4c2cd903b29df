// Stand-in for Google's mobile ads plugin, which no registry serves: the two types that the
// interfaces in src/GoogleMobileAds/Common name. No job shows an ad, so they are empty.
namespace GoogleMobileAds.Api
{
    public class AdSize
    {
    }

    public class AdRequest
    {
    }
}
