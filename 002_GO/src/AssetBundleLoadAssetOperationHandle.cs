using System;
using AssetBundles;

// Keeps an asset load started from a bundle together with the asset's name, so a list of loads can be
// waited on and then filed by name.
public class AssetBundleLoadAssetOperationHandle
{
    public string AssetName { get; private set; }
    public AssetBundleLoadAssetOperation AssetBundleLoadAssetOperation { get; private set; }

    public void StartLoadAsset(string assetBundleName, string assetName, Type type)
    {
        AssetName = assetName;
        AssetBundleLoadAssetOperation = AssetBundleManager.LoadAssetAsync(assetBundleName, assetName, type);
    }
}
