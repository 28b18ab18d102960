// Stand-in for the GlobalMicroBrowser namespace (a browser library that can't be had here). The
// program names it only in a using directive, so it holds nothing of use. GeckoFx's browser
// control is in GeckoWebBrowser.cs.
namespace GlobalMicroBrowser
{
    internal static class Namespace
    {
    }
}
