/*
 * Maps emoji codes to sprite names in a shared atlas and hands out emoji sprites from a reuse list
 * kept on a single manager object. Static RequestSprite and RecycleSprite reach that manager
 * through Instance, which finds or creates it; Start fills the list, GetAvailableSprite takes from
 * its end and RecycledUnusedSprite puts sprites back. Each method first defers to a script patch
 * when one exists.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

public class UIEmojiManager : MonoBehaviour
{
	// Instance
	public static UIEmojiManager instance = null;

	// Recycled sprite list
	public List<UISprite> mRecycledSpriteList = new List<UISprite>();

    /// <summary>
    /// Set by OnDestroy and static, so once any manager is destroyed, and while it stays true, no
    /// manager, sprite or atlas is created by this code.
    /// </summary>
    public static bool hasDestroyed = false;

    /// <summary>
    /// Loaded lazily by TranslateEmojiCode and shared by all codes.
    /// </summary>
    public static UIAtlas mAtlas = null;
	/// <summary>
	/// Returns the instance, searching for it if necessary.
	/// </summary>

	public static UIEmojiManager Instance
	{
		get 
        {
            if (LuaInject.HasPatch("UIEmojiManager", "Instance"))
            {
                var result = LuaInject.CallPatch("UIEmojiManager", "Instance"); return result as UIEmojiManager;
            }

            if (instance == null)
            {
                instance = UnityEngine.Object.FindObjectOfType(typeof(UIEmojiManager)) as UIEmojiManager;

                // After a destroy this getter returns null instead of building a new manager.
                if (instance == null && !hasDestroyed)
                {
                    GameObject go = new GameObject("UIEmojiManager");
                    instance = go.AddComponent<UIEmojiManager>();
                }
            }

            return instance;
        }
	}
    /// <summary>
    /// Start this instance.
    /// </summary>
    void Start()
    {
        if (LuaInject.HasPatch("UIEmojiManager", "Start"))
        {
            var result = LuaInject.CallPatch("UIEmojiManager", "Start", this); return;
        }
        // Deactivating the manager hides every pooled sprite parented under it.
        gameObject.SetActive(false);

        if (!hasDestroyed)
        if (mRecycledSpriteList.Count < 5)
        {
            // The loop adds 11 minus Count sprites, so a list of 0 to 4 ends with 11: with Count
            // 0, i runs from -1 to 9.
            for (int i = mRecycledSpriteList.Count - 1; i < 10; ++i )
            {
                UISprite sp = NGUITools.AddWidget<UISprite>(gameObject, int.MaxValue);
                sp.name = "_emoji";
                mRecycledSpriteList.Add(sp);
            }
        }
    }
	/// <summary>
	/// Init this instance.
	/// </summary>
	public void Init()
	{
        if (LuaInject.HasPatch("UIEmojiManager", "Init"))
        {
            var result = LuaInject.CallPatch("UIEmojiManager", "Init", this); return;
        }
	}

	/// <summary>
	/// Raises the destroy event.
	/// </summary>
	public void OnDestroy()
	{
        if (LuaInject.HasPatch("UIEmojiManager", "OnDestroy"))
        {
            var result = LuaInject.CallPatch("UIEmojiManager", "OnDestroy", this); return;
        }
        hasDestroyed = true;
	}

	/// <summary>
	/// Translates the emoji code.
	/// </summary>
	/// <param name="emojiCode">Emoji code.</param>
	/// <param name="emojiLevel">Emoji level.</param>
	/// <param name="spriteName">Sprite name.</param>
	/// <param name="atlas">Atlas.</param>
	public static void TranslateEmojiCode(int emojiCode ,int emojiLevel, out string spriteName, out UIAtlas atlas)
	{
        if (LuaInject.HasPatch("UIEmojiManager", "TranslateEmojiCode"))
        {
            // The patch returns a table whose entries 4 and 5 supply the sprite name and atlas.
            var result = LuaInject.CallPatch("UIEmojiManager", "TranslateEmojiCode",emojiCode,emojiLevel) as LuaInterface.LuaTable; 
            emojiCode = Convert.ToInt32(result[2]);
            emojiLevel = Convert.ToInt32(result[3]);
            spriteName = result[4].ToString();
            atlas = (UIAtlas)result[5];
            return ;
        }

	    // Any non-negative level maps the code to a numbered name; a negative level always falls
	    // back to the fixed sprite resource_1000.
	    if (emojiLevel >= 0)
        {
            if (mAtlas == null && !hasDestroyed)
            {
                mAtlas = Resources.Load<UIAtlas>("Atlas/Resource");
            }

            // The format pads to at least four digits: code 7 gives resource_0007, code 12345
            // gives resource_12345.
            spriteName = string.Format("resource_{0:#0000}", emojiCode);

            atlas = mAtlas;
        }
		else
		{
            if (mAtlas == null && !hasDestroyed)
            {
                mAtlas = Resources.Load<UIAtlas>("Atlas/Resource");
            }

            spriteName = string.Format("resource_{0}", 1000);

            atlas = mAtlas;
		}
	}
	/// <summary>
	/// Requests a sprite.
	/// </summary>
	/// <returns>The sprite.</returns>
	public static UISprite RequestSprite()
	{
        if (LuaInject.HasPatch("UIEmojiManager", "RequestSprite"))
        {
            var result = LuaInject.CallPatch("UIEmojiManager", "RequestSprite"); return result as UISprite;
        }
        return Instance.GetAvailableSprite();
	}

	/// <summary>
	/// Gets the available sprite.
	/// </summary>
	/// <returns>The available sprite.</returns>
	public UISprite GetAvailableSprite()
	{
        if (LuaInject.HasPatch("UIEmojiManager", "GetAvailableSprite"))
        {
            var result = LuaInject.CallPatch("UIEmojiManager", "GetAvailableSprite", this); return result as UISprite;
        }

        UISprite sp = null;
		// Takes from the end of the list, so the most recently recycled sprite is reused first and
		// removal needs no shifting.
		if (mRecycledSpriteList.Count > 0)
		{
            sp = mRecycledSpriteList[mRecycledSpriteList.Count - 1];

            mRecycledSpriteList.RemoveAt(mRecycledSpriteList.Count - 1);
        }
	    else if(!hasDestroyed)
	    {	    	
			// New sprites are created only while no manager has been destroyed; otherwise an empty
			// list yields null.
			sp = NGUITools.AddWidget<UISprite>(gameObject, int.MaxValue);
	    	sp.name = "_emoji";
	    }
 		return sp;
    }
    public static void RecycleSprite(UISprite sp)
    {
        if (LuaInject.HasPatch("UIEmojiManager", "RecycleSprite"))
        {
            var result = LuaInject.CallPatch("UIEmojiManager", "RecycleSprite", sp); return ;
        }
        Instance.RecycledUnusedSprite(sp);
    }
    public void RecycledUnusedSprite(UISprite sp)
    {
        if (LuaInject.HasPatch("UIEmojiManager", "RecycledUnusedSprite"))
        {
            var result = LuaInject.CallPatch("UIEmojiManager", "RecycledUnusedSprite", this, sp); return ;
        }
        // Recycled sprites are hidden and moved under the manager, so one taken back out is still
        // inactive and must be reparented and activated by the caller.
        if (sp != null)
        {
            sp.gameObject.SetActive(false);
            sp.transform.parent = transform;
            // The list has no duplicate check, so recycling the same sprite twice lets two
            // requests receive it.
            mRecycledSpriteList.Add(sp);
        }
    }
}
