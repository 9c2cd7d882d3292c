/*
 * Adds a gifToJpg to a GameObject, whose AddComponent also runs Awake, and expects the component
 * gone right after.
 */
using Calrovan.IxbeVan;
using UnityEngine;
using Xunit;

namespace Calrovan.Tests
{
    public class GifToJpgTests
    {
        [Fact]
        public void AddedToAGameObject_RemovesItself()
        {
            var gameObject = new GameObject();

            gameObject.AddComponent<gifToJpg>();

            Assert.Null(gameObject.GetComponent<gifToJpg>());
        }
    }
}
