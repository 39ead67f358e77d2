/*
 * One hero slot in a group row: Reset stores the hero id and, if the hero exists in
 * GameSystem.Heros, shows its head sprite from the shared HeroHeadAtlas; otherwise it hides the
 * sprite. Clicking plays a button sound.
 */
using UnityEngine;
using BeltaVel;
using BeltaVel.Tool;
using LuaInterface;

public class HeroGroupMemberItem : MonoBehaviour 
{
	public UILabel heroNameLabel;
	
	public UISprite heroTexture;
	
	public UISprite noHeroSprite;
	public UISprite forbiddenSprite;
	
	public HeroId mHeroId;
	
	[SerializeField]
	public int slotIndex;
	
	public int SlotIndex
	{
		get {return slotIndex;}
		set {slotIndex = value;}
	}
	
	public void Reset(HeroId heroId)
	{
        if (LuaInject.HasPatch("HeroGroupMemberItem", "Reset"))
        {
            object[] param = new object[] { this, heroId };
            LuaInject.CallPatch("HeroGroupMemberItem", "Reset", param);
            return;
        }
		Hero hero = null;
		mHeroId = heroId;
		if(GameSystem.Heros.TryGetValue(heroId, out hero))
		{
			heroTexture.gameObject.SetActive(true);
			// If the atlas is already cached it is used at once. Otherwise a coroutine loads it,
			// and the callback applies the same head sprite once it is ready.
			if(HeadIconForScaleItem.AtlasDict.ContainsKey("HeroHeadAtlas"))
			{
				heroTexture.atlas = HeadIconForScaleItem.AtlasDict["HeroHeadAtlas"];
				// Width and height are forced to 84, so every head from the atlas is drawn at one
				// size whatever its source size.
				heroTexture.width = heroTexture.height = 84;
				heroTexture.spriteName = hero.HeadSpriteNameText;
			}
			else
			{
				CoroutineTool.DoCoroutine(HeadIconForScaleItem.LoadAtlas("HeroHeadAtlas","heroheadatlas",()=>{
						heroTexture.atlas = HeadIconForScaleItem.AtlasDict["HeroHeadAtlas"];
						heroTexture.width = heroTexture.height = 84;
						heroTexture.spriteName = hero.HeadSpriteNameText;
					}),null);
			}
		}
		else 
		{
			heroTexture.gameObject.SetActive(false);
		}
	}
	
	public void ItemOnClick()
	{
        if (LuaInject.HasPatch("HeroGroupMemberItem", "ItemOnClick"))
        {
            object[] param = new object[] { this };
            LuaInject.CallPatch("HeroGroupMemberItem", "ItemOnClick", param);
            return;
        }
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		if(mHeroId != 0)
		{
			Hero hero = null;
			if(GameSystem.Heros.TryGetValue(mHeroId,out hero))
			{
			}
		}
	}
}
