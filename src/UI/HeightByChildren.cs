/*
 * Sets a RectTransform's height linearly from its child count. The line is fitted through two
 * inspector-set points, (ChildCount1, Height1) and (ChildCount2, Height2), and reapplied every
 * frame.
 */
using UnityEngine;

namespace CookGame.Scripts.UI
{
    public class HeightByChildren : MonoBehaviour
    {
        public int ChildCount1;
        public float Height1;
        public int ChildCount2;
        public float Height2;

        private float heightPerChild;
        private float heightOffset;

        private RectTransform rectTransform;


        private void Start()
        {
            rectTransform = GetComponent<RectTransform>();

            UpdateHeightFields();
        }

        /// <summary>
        /// Recomputing every frame lets inspector edits take effect live, and the width in
        /// sizeDelta is kept.
        /// </summary>
        private void Update()
        {
            UpdateHeightFields();
            
            rectTransform.sizeDelta = new Vector2(rectTransform.sizeDelta.x, transform.childCount * heightPerChild + heightOffset);
        }

        /// <summary>
        /// For example, counts 2 and 4 with heights 100 and 160 give 30 per child and an offset of
        /// 100 - 30*2 = 40, so five children make a height of 190. When the counts or the heights
        /// are equal, it logs an error and keeps the earlier values, which are zero until a fit
        /// succeeds.
        /// </summary>
        private void UpdateHeightFields()
        {
            var deltaChildCount = Mathf.Abs(ChildCount1 - ChildCount2);
            if( deltaChildCount == 0 )
            {
                Debug.LogError("Can't compute height if child counts are the same");
                return;        
            }
            
            float deltaHeight = Mathf.Abs(Height1 - Height2);
            if( deltaHeight == 0 )
            {
                Debug.LogError("Can't compute height if heights are the same");
                return;        
            }
            
            heightPerChild = deltaHeight / deltaChildCount;
            heightOffset = Height1 - heightPerChild * ChildCount1;
        }
    }
}
