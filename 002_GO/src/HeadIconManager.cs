/*
 * Keeps static sets of selectable family icon ids and outline ids and turns an id into an atlas
 * sprite name. Init starts a coroutine that loads the resource atlas before filling the icon set,
 * but fills the outline set at once, so the icon set is only complete once the callback has run.
 * Every public method first checks LuaInject for a patch and, if one exists, hands the call to it
 * and returns.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using BeltaVel.Tool;
using System;

public class HeadIconManager
{
	public static List<int> headiconIdList = null;
	/// <summary>
	/// Keys are the selectable icon ids; the bool values are never read here.
	/// </summary>
	public static Dictionary<int, bool> familyIconIdDict = new Dictionary<int, bool>();
	public static Dictionary<int, bool> familyIconOutlineIdDict = new Dictionary<int, bool>();

	/// <summary>
	/// Returns before the icon set is filled; the callback later gets null on success or an
	/// exception. Call it only once, since Dictionary.Add throws when a key such as 101 or 999999
	/// is added again.
	/// </summary>
	public static void Init(CsAsync.TaskCallback callback)
	{
		if (LuaInject.HasPatch("HeadIconManager", "Init")) { var retValue = LuaInject.CallPatch("HeadIconManager", "Init", new object[]{callback}); return; }
		InitFamilyIconIdDict(callback);
		InitFamilyIconOutlineDict();
	}

	public static IEnumerator LoadResourceAtlas(CsAsync.TaskCallback callback)
	{
		if (LuaInject.HasPatch("HeadIconManager", "LoadResourceAtlas")) { object retValue = LuaInject.CallPatch("HeadIconManager", "LoadResourceAtlas", new object[]{callback}); yield return retValue; yield break; }
		var handle = AssetBundles.AssetBundleManager.LoadAssetAsync("resourceatlas", "ResourceAtlas", typeof(GameObject));
		// Yields until the asset load ends; a handle that isn't done afterwards counts as a
		// failure.
		yield return handle;
		if (handle.IsDone())
		{
			var resourceAtlas = handle.GetAsset<GameObject>();
			if (resourceAtlas == null)
			{
				Debug.LogWarning("3333333333");
				// The bundle is unloaded on the null-asset path as well as after a successful
				// scan.
				AssetBundles.AssetBundleManager.UnloadAssetBundle("resourceatlas");
				callback.DoCallback(new System.Exception("load resource atlas error"));
				yield break;
			}
			UIAtlas atlas = resourceAtlas.GetComponent<UIAtlas>();
			// Added ahead of the scan, so 999999 is listed even if no resource sprite exists; it
			// lies outside both ranges in TranslateFamilyIconId and so maps to the fallback
			// sprite.
			familyIconIdDict.Add(999999, false);
			foreach (KeyValuePair<ResourceId, Resource> pair in GameSystem.Resources)
			{
				if (pair.Value.ResourceData.ResourceType == (int)ResourceType.FOOD 
				    	|| pair.Value.ResourceData.ResourceType == (int)ResourceType.OIL
				    	|| pair.Value.ResourceData.ResourceType == (int)ResourceType.GOLDORE)
				{
					// Only food, oil and gold-ore resources whose sprite is in the atlas become
					// icons.
					if (atlas.GetSprite(pair.Value.SpriteNameText) != null)
					{
						// A resource id of 4 becomes key 10004, which TranslateFamilyIconId turns
						// back into "resource_0004".
						familyIconIdDict.Add(10000+Convert.ToInt32(pair.Value.Id), true);
					}
				}
			}
			AssetBundles.AssetBundleManager.UnloadAssetBundle("resourceatlas");
			callback.DoCallback(null);
		}
		else
		{
			callback.DoCallback(new System.Exception("load resource atlas error"));
		}
	}

	public static void InitFamilyIconIdDict(CsAsync.TaskCallback callback)
	{
		if (LuaInject.HasPatch("HeadIconManager", "InitFamilyIconIdDict")) { var retValue = LuaInject.CallPatch("HeadIconManager", "InitFamilyIconIdDict", new object[]{callback}); return; }
		CoroutineTool.DoCoroutine(LoadResourceAtlas(callback), null);
	}

	public static void InitFamilyIconOutlineDict()
	{
		if (LuaInject.HasPatch("HeadIconManager", "InitFamilyIconOutlineDict")) { var retValue = LuaInject.CallPatch("HeadIconManager", "InitFamilyIconOutlineDict", new object[]{}); return; }
		familyIconOutlineIdDict.Add(101, true);
		familyIconOutlineIdDict.Add(102, true);
		familyIconOutlineIdDict.Add(103, true);
		familyIconOutlineIdDict.Add(104, true);
		familyIconOutlineIdDict.Add(105, true);
	}

	public static void TranslateFamilyIconId(int familyIconId, out string spriteName)
	{
		// The patched result is read from positions 2 and 3 of the Lua table; only spriteName
		// reaches the caller.
		if (LuaInject.HasPatch("HeadIconManager", "TranslateFamilyIconId")) { object retValue = LuaInject.CallPatch("HeadIconManager", "TranslateFamilyIconId", new object[]{familyIconId}); var objs = retValue as LuaInterface.LuaTable; familyIconId = Convert.ToInt32(objs[2]); spriteName = objs[3].ToString(); return; }
		// Ids missing from the set, or in it but outside both ranges, keep this sprite.
		spriteName = "resource_2004";
		if (familyIconIdDict.ContainsKey(familyIconId))
		{
			if (familyIconId > 0 && familyIconId < 20000)
			{
				spriteName = string.Format("resource_{0:0000}", familyIconId%10000);
			}
			else if (familyIconId >= 80000 && familyIconId < 90000)
			{
				// Id 80012 gives "family_special_icon_0012".
				spriteName = string.Format("family_special_icon_{0:0000}", familyIconId%80000);
			}
		}
	}

	public static void TranslateFamilyIconOutlineId(int familyIconOutlineId, out string spriteName)
	{
		if (LuaInject.HasPatch("HeadIconManager", "TranslateFamilyIconOutlineId")) { object retValue = LuaInject.CallPatch("HeadIconManager", "TranslateFamilyIconOutlineId", new object[]{familyIconOutlineId}); var objs = retValue as LuaInterface.LuaTable; familyIconOutlineId = Convert.ToInt32(objs[2]); spriteName = objs[3].ToString(); return; }
		// Unknown outline ids fall back to this; 103 gives "flag_103".
		spriteName = "flag_101";
		if (familyIconOutlineIdDict.ContainsKey(familyIconOutlineId))
		{
			spriteName = string.Format("flag_{0:000}", familyIconOutlineId);
		}
	}

	public static List<int> GetAllFamilyIcon()
	{
		if (LuaInject.HasPatch("HeadIconManager", "GetAllFamilyIcon")) { object retValue = LuaInject.CallPatch("HeadIconManager", "GetAllFamilyIcon", new object[]{}); return (List<int>)retValue; }
		List<int> insigniaTypeList = new List<int>();
		// Returns a new list of keys in dictionary order, so changing it leaves the set as it was.
		foreach (var pair in familyIconIdDict)
		{
			insigniaTypeList.Add(pair.Key);
		}
		return insigniaTypeList;
	}

	public static List<int> GetAllFamilyOutline()
	{
		if (LuaInject.HasPatch("HeadIconManager", "GetAllFamilyOutline")) { object retValue = LuaInject.CallPatch("HeadIconManager", "GetAllFamilyOutline", new object[]{}); return (List<int>)retValue; }
		List<int> insigniaOutlineTypeList = new List<int>();
		foreach (var pair in familyIconOutlineIdDict)
		{
			insigniaOutlineTypeList.Add(pair.Key);
		}
		return insigniaOutlineTypeList;
	}
}
