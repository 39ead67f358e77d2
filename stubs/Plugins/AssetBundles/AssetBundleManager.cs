// Stand-in for the AssetBundleManager sample: opens bundles by name under the source URL through the engine's
// AssetBundle (placeholders answer where no bundle content exists) and keeps them until unloaded.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AssetBundles
{
    public static class AssetBundleManager
    {
        static string baseURL = "";
        static readonly Dictionary<string, AssetBundle> loaded = new Dictionary<string, AssetBundle>();

        static AssetBundleManifest manifest;

        public static void SetSourceAssetBundleURL(string absolutePath)
        {
            baseURL = absolutePath.EndsWith("/") ? absolutePath : absolutePath + "/";
        }

        public static AssetBundleLoadManifestOperation Initialize()
        {
            string name = System.IO.Path.GetFileName(baseURL.TrimEnd('/'));
            AssetBundleRequest request = Bundle(name).LoadAssetAsync("AssetBundleManifest", typeof(AssetBundleManifest));
            manifest = request.asset as AssetBundleManifest;
            return new AssetBundleLoadManifestOperation(request);
        }

        public static AssetBundleLoadAssetOperation LoadAssetAsync(string assetBundleName, string assetName, Type type)
        {
            if (manifest != null)
                foreach (string dependency in manifest.GetAllDependencies(assetBundleName)) Bundle(dependency);
            return new AssetBundleLoadAssetOperation(Bundle(assetBundleName).LoadAssetAsync(assetName, type));
        }

        /// <summary>
        /// The AssetBundleManager sample counts references and also unloads each bundle's
        /// dependencies, whereas this stub drops only the named bundle, at once.
        /// </summary>
        public static void UnloadAssetBundle(string assetBundleName)
        {
            AssetBundle bundle;
            if (!loaded.TryGetValue(assetBundleName, out bundle)) return;
            loaded.Remove(assetBundleName);
            if (bundle != null) bundle.Unload(false);
        }

        /// <summary>
        /// Opens the bundle synchronously from a local file, whereas the sample downloads it
        /// asynchronously.
        /// </summary>
        static AssetBundle Bundle(string name)
        {
            AssetBundle bundle;
            if (!loaded.TryGetValue(name, out bundle) || bundle == null)
            {
                string path = baseURL.StartsWith("file://") ? baseURL.Substring(7) : baseURL;
                loaded[name] = bundle = AssetBundle.LoadFromFile(path + name);
            }
            return bundle;
        }
    }
}
