/*
 * Displays a hero's full-body texture. Setting Hero stores it and calls RefreshTexture with the
 * hero's image id. RefreshTexture builds the hero_body_ texture name and starts a coroutine that
 * loads it into heroTexture.
 */
using UnityEngine;
using BeltaVel;
using BeltaVel.Tool;
using LuaInterface;

public class HeroTextureItem : MonoBehaviour
{
	public UITexture heroTexture;
	
	public Hero hero;
	
	public Hero Hero
	{
		get {return hero;}
		set {
			if(LuaInject.HasPatch("HeroTextureItem", "Hero"))
		    {
                object[] param = new object[] { this, value };
                LuaInject.CallPatch("HeroTextureItem", "Hero", param);
                return;
		    }
			hero = value;
			// Hero must be non-null here, since its HeroData is read right away.
			RefreshTexture(hero.HeroData.Image);
		}
	}
	
	public void RefreshTexture(string heroImage)
	{
		if(LuaInject.HasPatch("HeroTextureItem", "RefreshTexture"))
		{
			object[] param = new object[] { this, heroImage };
			LuaInject.CallPatch("HeroTextureItem", "RefreshTexture", param);
			return;
		}
		
        string textureName = string.Format("hero_body_{0}", heroImage);
        CoroutineTool.DoCoroutine(GOSceneManager.Instance.LoadHeroIcon(textureName, heroTexture), null);
	}
}
