/*
 * CreateTexture returns void, so the Texture2D can reach the caller only through the callback.
 */
using System;
using UnityEngine;

namespace Calrovan.WebView
{
    interface ITextureCreator
    {
        void CreateTexture(float width, float height, Action<Texture2D> callback);
    }
}
