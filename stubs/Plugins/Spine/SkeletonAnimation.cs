// Stand-in for Spine.Unity's SkeletonAnimation: a SkeletonRenderer whose AnimationState runs on the engine's frame time.
using UnityEngine;

namespace Spine.Unity
{
    public class SkeletonAnimation : SkeletonRenderer, ISkeletonAnimation
    {
        Spine.AnimationState state;

        public Spine.AnimationState AnimationState
        {
            get { Initialize(false); return state; }
        }

        /// <summary>
        /// Setter only; Spine.Unity's AnimationName also reads back track 0's current animation
        /// name.
        /// </summary>
        public string AnimationName
        {
            set { AnimationState.SetAnimation(0, value, true); }
        }

        public override void Initialize(bool overwrite)
        {
            if (overwrite && state != null) state.ClearTracks();
            base.Initialize(overwrite || state == null);
        }

        internal override void Build()
        {
            base.Build();
            if (state == null) state = new Spine.AnimationState(skeleton.Data);
            else state.data = skeleton.Data;
        }

        void Update()
        {
            if (state != null) state.Update(Time.deltaTime);
        }
    }
}
