/*
 * Declares an empty MonoBehaviour component with no fields or behaviour.
 */
using UnityEngine;

namespace Calrovan.IxbeVan
{
    public class advirPortal: MonoBehaviour
    {
    }
}
