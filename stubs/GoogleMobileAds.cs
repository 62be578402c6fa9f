// Stand-in for the Google Mobile Ads API types that src/GoogleMobileAds/Common/ClientInterfaces.cs
// names. Nothing in the game calls them, so they are empty.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }

    public class AdSize
    {
    }

    public enum AdPosition
    {
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }
}
