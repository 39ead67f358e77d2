// Stand-in for the AssetBundleManager sample's load operations: an asset (or the bundle manifest) asked of a
// bundle; a coroutine can wait on one, and GetAsset gives what the engine's bundle answered.
using System.Collections;
using UnityEngine;

namespace AssetBundles
{
    public class AssetBundleLoadAssetOperation : IEnumerator
    {
        readonly AssetBundleRequest request;

        internal AssetBundleLoadAssetOperation(AssetBundleRequest request) { this.request = request; }

        public T GetAsset<T>() where T : Object { return request != null ? request.asset as T : null; }
        public bool IsDone() { return request == null || request.isDone; }
        public bool Update() { return !IsDone(); }

        public object Current { get { return null; } }
        public bool MoveNext() { return !IsDone(); }
        public void Reset() { }
    }

    public class AssetBundleLoadManifestOperation : AssetBundleLoadAssetOperation
    {
        internal AssetBundleLoadManifestOperation(AssetBundleRequest request) : base(request) { }
    }
}
