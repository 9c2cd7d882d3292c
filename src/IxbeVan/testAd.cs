using UnityEngine;

namespace Calrovan.IxbeVan
{
    /// <summary>
    /// Empty component; both Unity callbacks do nothing.
    /// </summary>
    public class testAd : MonoBehaviour
    {
        // Start is called before the first frame update
        void Start()
        {
            
        }

        // Update is called once per frame
        void Update()
        {
            
        }
    }
}
