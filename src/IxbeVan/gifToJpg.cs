/*
 * Marked obsolete, the component deletes itself as soon as it awakes, in the editor too.
 */
using System;

using UnityEngine;


namespace Calrovan.IxbeVan
{
    [ExecuteInEditMode,Obsolete]
    public class gifToJpg : MonoBehaviour
    {
        private void Awake()
        {
            DestroyImmediate(this);
        }
    }
}
