/*
 * Pins a RectTransform to one fixed world rotation, setting it on start and again every frame.
 */
using UnityEngine;

namespace CookGame.Scripts._old
{
    public class ForeverUp : MonoBehaviour
    {
        static readonly Quaternion initialRotation = new Quaternion(0.7f, 0f, 0f, 0.7f);

        private RectTransform rectTransform;

        private void Start()
        {
            rectTransform = GetComponent<RectTransform>();
            rectTransform.rotation = initialRotation;
        }

        /// <summary>
        /// Transform.rotation is in world space, so reapplying it every frame cancels any rotation
        /// inherited from parents.
        /// </summary>
        private void Update()
        {
            rectTransform.rotation = initialRotation;
        }
    }
}
