// Stand-in for Spine.Unity's SkeletonRenderer and its delegate types: builds the Skeleton from its SkeletonDataAsset
// and keeps it; nothing is drawn.
using System;
using UnityEngine;

namespace Spine.Unity
{
    public delegate void UpdateBonesDelegate(ISkeletonAnimation animated);

    public interface ISkeletonAnimation { }

    public class SkeletonRenderer : MonoBehaviour
    {
        public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);
        public delegate void InstructionDelegate(SmartMesh.Instruction instruction);

        public class SmartMesh
        {
            public class Instruction { }
        }

        public SkeletonDataAsset skeletonDataAsset;
        [NonSerialized] public Skeleton skeleton;

        public SkeletonDataAsset SkeletonDataAsset
        {
            get { return skeletonDataAsset; }
            set { skeletonDataAsset = value; if (skeleton != null) Build(); }
        }

        public Skeleton Skeleton
        {
            get { Initialize(false); return skeleton; }
        }

        void Awake() { Initialize(false); }

        public virtual void Initialize(bool overwrite)
        {
            if (skeleton == null || overwrite) Build();
        }

        internal virtual void Build()
        {
            // With no SkeletonDataAsset this builds a Skeleton on empty data; Spine.Unity's
            // renderer leaves the skeleton null instead.
            skeleton = new Skeleton(skeletonDataAsset != null ? skeletonDataAsset.Data : new SkeletonData());
        }
    }
}
