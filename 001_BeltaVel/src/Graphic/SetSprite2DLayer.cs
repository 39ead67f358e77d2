/*
 * Two editor context-menu actions lift this object's sprites above another object's.
 * ReadTargetMaxLayer records the highest sorting order among the target's SpriteRenderers, and
 * SetCurrentNewLayer then shifts every SpriteRenderer under this object by that amount. Run them
 * in that order.
 */
using UnityEngine;

namespace BeltaVel.Graphic
{
    public class SetSprite2DLayer : MonoBehaviour
    {
        public UnityEngine.GameObject target;
        public int targetMaxLayer = 0;
        public int mutiply = 1;

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        [ContextMenu("ReadTargetMaxLayer")]
        public void ReadTargetMaxLayer()
        {
            SpriteRenderer[] rendererList = target.GetComponentsInChildren<SpriteRenderer>();
            // The maximum starts from the first renderer, so target needs at least one
            // SpriteRenderer in its hierarchy.
            int maxLayer = rendererList[0].sortingOrder;
            foreach (SpriteRenderer renderer in rendererList)
            {
                if (renderer.sortingOrder > maxLayer)
                {
                    maxLayer = renderer.sortingOrder;
                }
            }
            targetMaxLayer = maxLayer;
        }

        [ContextMenu("SetCurrentNewLayer")]
        public void SetCurrentNewLayer()
        {
            SpriteRenderer[] rendererList = GetComponentsInChildren<SpriteRenderer>();
            foreach (SpriteRenderer renderer in rendererList)
            {
                // With targetMaxLayer 5 and mutiply 1, order 2 becomes 8. Each run adds the offset
                // again.
                renderer.sortingOrder = renderer.sortingOrder + targetMaxLayer * (mutiply) + 1;
            }
        }
    }
}
