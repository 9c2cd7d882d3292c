/*
 * Bundles an id, the native width and height, and the callback that receives the Texture2D.
 */
using System;
using UnityEngine;

namespace Calrovan.WebView
{
    struct TextureCreatorInvocation
    {
        public int id;
        public int nativeWidth;
        public int nativeHeight;
        public Action<Texture2D> callback;
    }
}
