// Stand-in for the GeckoFx and GlobalMicroBrowser namespaces (browser libraries that can't be had
// here). The program names them only in using directives so far, so they hold nothing of use.
namespace Gecko
{
    internal static class Namespace
    {
    }
}

namespace GlobalMicroBrowser
{
    internal static class Namespace
    {
    }
}
