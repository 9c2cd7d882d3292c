namespace Calrovan.WebView
{
    /// <summary>
    /// The web view that IWebPlugin.CreateWebView returns; no member of it is called here.
    /// </summary>
    interface IWebView
    {
    }
}
