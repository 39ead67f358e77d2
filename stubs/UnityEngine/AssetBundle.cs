// Stands in for UnityEngine.AssetBundle and its requests and manifest: a bundle opened from a path or a
// download. Its contents are not readable here, so a text asset comes from a real file where one exists and
// any other asset is a blank placeholder of the asked type named after the asset, the same one each time.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        readonly Dictionary<(string, Type), Object> m_assets = new Dictionary<(string, Type), Object>();

        internal static AssetBundle Open(string path) => new AssetBundle { name = Path.GetFileName(path ?? "") };
        public static AssetBundle LoadFromFile(string path) => Open(path);

        public Object LoadAsset(string name) => LoadAsset(name, typeof(Object));
        public Object LoadAsset(string name, Type type)
        {
            if (m_assets.TryGetValue((name, type), out var o) && o != null) return o;
            return m_assets[(name, type)] = Resources.Asset(name, type, Path.GetFileNameWithoutExtension(name));
        }
        public AssetBundleRequest LoadAssetAsync(string name, Type type) => new AssetBundleRequest { asset = LoadAsset(name, type) };
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) foreach (var o in m_assets.Values) o?.DestroyNow();
            m_assets.Clear();
            m_destroyed = true;
        }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    // The manifest of a bundle set: with no bundle contents here, it lists no bundles and no dependencies.
    public class AssetBundleManifest : Object
    {
        public string[] GetAllDependencies(string assetBundleName) => new string[0];
    }
}
