/*
 * On Start, writes renderQueue into the shared material, which changes it for every renderer that
 * uses that material.
 */
using UnityEngine;

namespace BeltaVel.Graphic
{
    public class SetRenderQueue : MonoBehaviour
    {
        public int renderQueue = 3000;

        void Start()
        {
            GetComponent<Renderer>().sharedMaterial.renderQueue = renderQueue;
        }
    }
}
