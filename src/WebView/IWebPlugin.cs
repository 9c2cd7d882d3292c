/*
 * Declares the plugin's abilities: clearing data, creating textures and web views, switching
 * storage on or off, and setting the user agent.
 */
using System;
using UnityEngine;

namespace Calrovan.WebView
{
    interface IWebPlugin
    {
        void ClearAllData();
        void CreateTexture(float width, float height, Action<Texture2D> callback);
        IWebView CreateWebView();
        void SetStorageEnabled(bool enabled);
        void SetUserAgent(bool mobile);
        void SetUserAgent(string userAgent);
    }
}
