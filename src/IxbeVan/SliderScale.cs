/*
 * Keeps a RectTransform's sizeDelta and a scale factor in step in both directions, every frame and
 * also in edit mode. Update compares both against the values it last saw. A changed Scale resizes
 * the rect to the AdvirObject's origin size times that scale, while a size changed elsewhere is
 * turned back into a Scale. After either change, the child CalrovanDistortion rebuilds its plane.
 * The RectTransform and AdvirObject are looked up lazily and cached.
 */
using Calrovan.IxbeVan;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace IxbeVan
{
    [ExecuteInEditMode]
    public sealed class SliderScale : MonoBehaviour
    {
        private float _mScale = 1;
        const float MaxScale = 1000;
        public float Scale
        {
            get { return _mScale; }
            // Only the upper bound is enforced here; negative values are stored, and Update uses
            // their absolute value.
            set
            {
                if (value > MaxScale)
                {
                    value = MaxScale;
                }
                _mScale = value;
            }
        }

        private float _lastScale = 0;
        private Vector2 _lastSizeDelta = Vector2.zero;
        private RectTransform _targetRectTransform;

        private Vector2 SizeVector
        {
            get
            {
                if (_targetRectTransform == null)
                {
                    _targetRectTransform = GetComponent<RectTransform>();
                }

                var xy = _targetRectTransform.sizeDelta;
                return new Vector3(xy.x, xy.y, 1);
            }
            set
            {
                if (_targetRectTransform == null)
                {
                    _targetRectTransform = GetComponent<RectTransform>();
                }

                _targetRectTransform.sizeDelta = value;
            }
        }

        private AdvirObject _advirObject;
        private Calrovan.IxbeVan.AdvirObject AdvirObjectGetter
        {
            get
            {
                if (_advirObject == null)
                {
                    _advirObject = GetComponent<AdvirObject>();
                }

                return _advirObject;
            }
        }

        /// <summary>
        /// Snapshots the current values so the first Update sees no change and keeps the existing
        /// size.
        /// </summary>
        void Start()
        {
            _lastScale = Scale;
            _lastSizeDelta = SizeVector;
        }



        public void Update()
        {
            var localScale = Scale <= 0 ? Scale * -1 : Scale;
            if (localScale != _lastScale)
            {
                SizeVector = AdvirObjectGetter.OriginScaleVector2 * localScale;
                _lastSizeDelta = SizeVector;

                _lastScale = localScale;
                GetComponentInChildren<CalrovanDistortion>().ConstructPlane();
            }
            else if (_lastSizeDelta != SizeVector)
            {
                //change size on the scroll bar
                var xy = SizeVector;
                // Pools both axes into one ratio: an origin of (100, 50) and a size of (200, 100)
                // give 300 / 150 = 2.
                Scale = (xy.x + xy.y) /
                        (AdvirObjectGetter.OriginScaleVector2.x + AdvirObjectGetter.OriginScaleVector2.y);

                _lastScale = Scale;
                _lastSizeDelta = SizeVector;
                GetComponentInChildren<CalrovanDistortion>().ConstructPlane();

            }
        }
    }
}
