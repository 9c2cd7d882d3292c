/*
 * Pairs two integer coordinates in a mutable value type.
 */
using UnityEngine;

namespace Calrovan.IxbeVan
{
    /// <summary>
    /// Within this namespace, this name takes precedence over UnityEngine's same-named type.
    /// </summary>
    struct Vector2Int
    {
        public int x;
        public int y;
    }
}
