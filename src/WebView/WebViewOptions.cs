/*
 * Holds web view options, of which disableVideo is the only one.
 */
namespace Calrovan.WebView
{
    public struct WebViewOptions
    {
        public bool disableVideo;
    }
}
