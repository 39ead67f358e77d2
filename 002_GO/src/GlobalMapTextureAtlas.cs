/*
 * Packs a list of textures into a single 2048x2048 atlas at runtime, records each source's name
 * with its packed rect, and builds a material that shows the atlas. Reset rebuilds everything: it
 * destroys the previous texture and material, packs the textures, refills the sprite list and the
 * name lookup, and copies the given material. GetSpriteData finds a sprite's entry by name and
 * returns null for an unknown name.
 */
using UnityEngine;
using System.Collections.Generic;

public class GlobalMapSpriteData
{
    public string spriteName;
    public Rect rect;
}

public class GlobalMapTextureAtlas
{
    // atlas texture
    public Texture2D mTexture;

    // atlas material
    public Material mMaterial;

    // sprite data list
    public List<GlobalMapSpriteData> mSpriteDataList = new List<GlobalMapSpriteData>();

    /// <summary>
    /// For duplicate names only the first entry is stored here, while mSpriteDataList keeps all of
    /// them.
    /// </summary>
    public Dictionary<string, GlobalMapSpriteData> mDict = new Dictionary<string, GlobalMapSpriteData>();

    // atlas name
    public string mName = "global map texture atlas";

    public Texture2D Texture
    {
        get
        {
            return mTexture;
        }
    }
    public string Name
    {
        get
        {
            return mName;
        }
        set
        {
            mName = value;
        }
    }
    public Material Material
    {
        get
        {
            return mMaterial;
        }
    }

    /// <summary>
    /// Returns the packed entry for a name, or null when Reset has not registered that name.
    /// </summary>
    public GlobalMapSpriteData GetSpriteData(string spriteName)
    {
        if (LuaInject.HasPatch("GlobalMapTextureAtlas", "GetSpriteData"))
        {
            var lr = LuaInject.CallPatch("GlobalMapTextureAtlas", "GetSpriteData", this, spriteName);
            return (GlobalMapSpriteData)(lr);
        }
        // find sprite data
        if (mDict.ContainsKey(spriteName))
        {
            return mDict[spriteName];
        }
        return null;
    }

    public void Reset(List<Texture2D> textureList, List<string> textureNameList, Material copyFromMat)
    {
        if (LuaInject.HasPatch("GlobalMapTextureAtlas", "Reset"))
        {
            var lr = LuaInject.CallPatch("GlobalMapTextureAtlas", "Reset", this, textureList, textureNameList, copyFromMat);
            return;
        }
        // A null list leaves the previous atlas, material and sprite data as they were.
        if (textureList == null)
            return;
        Dictionary<string, Texture2D> dict = new Dictionary<string, Texture2D>();

        // instantiate atlas texture
        if (mTexture != null)
            UnityEngine.Object.Destroy(mTexture);
        // Any earlier atlas texture was destroyed just above, so each Reset owns exactly one
        // texture.
        mTexture = new Texture2D(2048, 2048);

        // Unity packs with 2 pixels of padding and a maximum size of 2048. It returns one rect per
        // input, in UV units from 0 to 1, and shrinks the textures if they don't fit.
        Rect[] newRect = mTexture.PackTextures(textureList.ToArray(), 2, 2048);

        mSpriteDataList.Clear();
        mDict.Clear();
        for (int i = 0; i < newRect.Length; i++)
        {
            GlobalMapSpriteData tSD = new GlobalMapSpriteData();
            // Names are matched to rects by index, so textureNameList needs at least as many
            // entries as textureList.
            tSD.spriteName = textureNameList[i];
            tSD.rect = newRect[i];
            mSpriteDataList.Add(tSD);
            if (!mDict.ContainsKey(textureNameList[i]))
            {
                mDict.Add(textureNameList[i], tSD);
            }
        }

        // instantiate
        if (mMaterial != null)
            UnityEngine.Object.Destroy(mMaterial);
        // Copies copyFromMat, so pointing it at the atlas leaves the source material unchanged.
        mMaterial = new global::UnityEngine.Material(copyFromMat);
        mMaterial.mainTexture = mTexture;
    }
}
