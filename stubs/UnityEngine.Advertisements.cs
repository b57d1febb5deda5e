// Placeholder for Unity Ads (UnityEngine.Advertisements): uiManager.cs imports the namespace and calls
// nothing in it; the ads themselves go through the EasyAds stand-in.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
    }
}
