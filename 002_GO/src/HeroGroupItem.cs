/*
 * Defines HeroGroup, a plain record of a storage id, a storage type and a list of hero ids. Also
 * defines HeroGroupItem, which renders one group: a name from the soldier table, the soldier
 * sprite, and one member slot per hero. Reset drives the whole view from a HeroGroup and defers to
 * a Lua patch if registered.
 */
using UnityEngine;
using System.Collections.Generic;
using BeltaVel;
using LuaInterface;


public class HeroGroup
{	
    public int storageId;
	
	public HeroStorageType heroStorageType = HeroStorageType.invadeSoldier;

    public List<HeroId> heroIdList = new List<HeroId>();
}


public class HeroGroupItem : MonoBehaviour 
{
	public List<HeroGroupMemberItem> memberItemList;
	
	public UILabel nameLabel;
	
	public UISprite soldierSprite;
	
	public HeroGroup mHeroGroup;
	public HeroGroup HeroGroup{
		get {return mHeroGroup;}
	}
	
	public void Reset(HeroGroup pHeroGroup)
	{
        if (LuaInject.HasPatch("HeroGroupItem", "Reset"))
        {
            object[] param = new object[] { this, pHeroGroup };
            LuaInject.CallPatch("HeroGroupItem", "Reset", param);
            return;
        }
		mHeroGroup = pHeroGroup;
		if(mHeroGroup != null)
		{
			switch(mHeroGroup.heroStorageType)
			{
				case HeroStorageType.invadeSoldier:
				case HeroStorageType.attackCityPreparedSoldier:
					// For these two types the soldier indexer is used without a lookup check, so
					// the storage id has to be a key. The building case uses TryGetValue and falls
					// back to an empty name.
					nameLabel.text = GameSystem.Soldiers[(SoldierId)(mHeroGroup.storageId)].NameText;
					break;
				case HeroStorageType.building:
					Soldier buildingSoldier = null;
					nameLabel.text = GameSystem.Soldiers.TryGetValue((SoldierId)(mHeroGroup.storageId), out buildingSoldier) ? buildingSoldier.NameText : string.Empty;
					break;
				default:
					nameLabel.text = string.Empty;
					break;
			}
			
			Soldier soldier = null;
			if(GameSystem.Soldiers.TryGetValue((SoldierId)mHeroGroup.storageId,out soldier))
			{
				soldierSprite.spriteName = soldier.SpriteNameText;
				soldierSprite.MakePixelPerfect();
			}
			
			
			// The first loop fills slots with the group's heroes and the second clears the rest
			// with HeroId.没有. For example, 2 heroes and 5 slots fill slots 0-1 and clear slots
			// 2-4. heroIdList must not be longer than memberItemList.
			int index = 0;
			for(;index < mHeroGroup.heroIdList.Count;index++)
			{
				memberItemList[index].Reset(mHeroGroup.heroIdList[index]);
			}
			for(;index < memberItemList.Count;index++)
			{
				memberItemList[index].Reset(HeroId.没有);
			}
		}
	}
	
	
	public void ItemOnClick()
	{
        if (LuaInject.HasPatch("HeroGroupItem", "ItemOnClick"))
        {
            object[] param = new object[] { this };
            LuaInject.CallPatch("HeroGroupItem", "ItemOnClick", param);
            return;
        }
		HeroGroupStorage heroGroupStorage = new HeroGroupStorage(mHeroGroup);
		Debug.Log("........................eeeeeeeeeeeeeeeeeee");
	}
}
