/*
 * Animates a sprite sheet by showing one cell of the renderer's material at a time and stepping
 * the texture offset through the cells. Awake fixes the cell scale and frame count from row and
 * column once. Each frame, Update starts a PlayLoop coroutine that waits one frame's share of
 * loopTime and then advances the shared frame counter.
 */
using UnityEngine;
using System.Collections;

namespace BeltaVel.Graphic
{
    public class AnimatedTexture : MonoBehaviour
    {
        public int row = 4;
        public int column = 4;
        
        public float loopTime = 0.64f;
        private Material material;
        private int frameCounter = 0;
        private float singleLoop = 0f;
        private int totalFrame = 0;
        private float rowOffset = 0f;
        private float columnOffset = 0f;

        private void Awake()
        {
            material = GetComponent<Renderer>().material;
            rowOffset = 1f / row;
            columnOffset = 1f / column;
            material.mainTextureScale = new Vector2(columnOffset, rowOffset);
            totalFrame = row * column;
        }

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {
            // With the defaults, 0.64 seconds over 16 frames makes each step wait 0.04 seconds.
            singleLoop = loopTime / totalFrame;
            StartCoroutine("PlayLoop", singleLoop);
        }

        IEnumerator PlayLoop(float delay)
        {

            yield return new WaitForSeconds(delay);
            // Frame 5 on a 4-column sheet gives indexColumn 1 and indexRow 1, so with default
            // sizes the offset becomes (0.25, 0.5).
            frameCounter = (++frameCounter) % totalFrame;
            int indexColumn = frameCounter / column;
            int indexRow = frameCounter % column;
            material.mainTextureOffset = new Vector2(columnOffset * indexRow, 1f - rowOffset - rowOffset * indexColumn);
            StopCoroutine("PlayLoop");
        }

        IEnumerator Play(float delay)
        {
            yield return new WaitForSeconds(delay);
            if (frameCounter < totalFrame) frameCounter++;
            int indexColumn = frameCounter / column;
            int indexRow = frameCounter % column;
            material.mainTextureOffset = new Vector2(rowOffset * indexColumn, columnOffset * indexRow);
            StopCoroutine("PlayLoop");
        }
    }
}
