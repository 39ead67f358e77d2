/*
 * Lays out a troop's heroes as rows. TroopDetailsItem copies the heroes, sorts them by SlotIndex,
 * sizes the background to the hero count and hides every row. It then shows and positions one row
 * per hero and passes each hero to TroopDetailHeroItem.SetContent. That method fills in the name,
 * evolve prefix, level and stars.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class TroopDetailHeroItem : MonoBehaviour {

	public UILabel heroNameLabel1;
	public GameObject heroNameLabel2;
	public UILabel heroNameLabel3;
	public UILabel heroLevelLabel;
	public UISprite[] stars;
	
	
	public void SetContent(Hero hero) {
		if (LuaInject.HasPatch("TroopDetailHeroItem", "SetContent")) {
			LuaInject.CallPatch("TroopDetailHeroItem", "SetContent", new object[] { this, hero});
			return;
		}
		// A two-character name is spread out with three spaces between its characters; other names
		// are shown unchanged.
		if (hero.NameTextE0.Length == 2) {
			heroNameLabel3.text = string.Format("{0}   {1}", hero.NameTextE0[0], hero.NameTextE0[1]);
			heroNameLabel3.spacingX = 1;
		} else {
			heroNameLabel3.text = hero.NameTextE0;
		}
		heroNameLabel1.gameObject.SetActive(hero.ELevel > 0);
		heroNameLabel2.SetActive(hero.ELevel > 0);
		heroNameLabel1.fontSize = 19;
		heroNameLabel3.fontSize = 19;
		heroNameLabel3.spacingX = 1;
		if (hero.ELevel > 0) {
			heroNameLabel1.text = TextManager.GetText(string.Format("name_prefix_evolve_{0}", hero.ELevel));
			// When an evolve prefix is shown and the name label is wider than 65, both labels drop
			// from font size 19 to 16 and the spacing drops to 0.
			if(heroNameLabel3.width > 65) {
				heroNameLabel1.fontSize = 16;
				heroNameLabel3.fontSize = 16;
				heroNameLabel3.spacingX = 0;
			}
		}
		heroLevelLabel.text = string.Format("{0}{1}", hero.Level.ToString(), TextManager.GetText("level"));
		for (int i = 0; i < stars.Length; i++) {
			// Shows stars at indices below DisPlayStar; for example, DisPlayStar 3 shows stars 0
			// to 2.
			stars[i].gameObject.SetActive(i < hero.DisPlayStar);
		}
	}
}

public class TroopDetailsItem : MonoBehaviour {

	public TroopDetailHeroItem[] heroContents;
	public UISprite background;

	public const int PER_HERO_POS_OFFSET = 12;
	public const int HERO_POS_STEP = -24;
	
	public void SetContent(IList<Hero> heros) {

		if (LuaInject.HasPatch("TroopDetailsItem", "SetContent")) {
			LuaInject.CallPatch("TroopDetailsItem", "SetContent", new object[] { this, heros});
			return;
		}

		List<Hero> heroList = new List<Hero>(4);
		for (int i = 0; i < heros.Count; i++) {
			heroList.Add(heros[i]);
		}
		heroList.Sort(Sort);
		
		int count = heros.Count;
		// For example, 3 heroes give a height of 3 * 26 + 12 = 90.
		background.height = count * 26 + PER_HERO_POS_OFFSET;
		for (int i = 0; i < heroContents.Length; i++) {
			heroContents[i].gameObject.SetActive(false);
		}
		// Each sorted hero needs its own row, so heros must not outnumber heroContents.
		for (int i = 0; i < heroList.Count; i++) {
			heroContents[i].gameObject.SetActive(true);
			// Rows are centred on zero. For 3 heroes, y = 24 + i * -24, which places them at 24, 0
			// and -24.
			heroContents[i].transform.localPosition = new Vector3(heroContents[i].transform.localPosition.x, (count - 1) * PER_HERO_POS_OFFSET + i * HERO_POS_STEP, 0);
			heroContents[i].SetContent(heroList[i]);
		}

	}
	public int Sort(Hero a, Hero b) {
		if (LuaInject.HasPatch("TroopDetailsItem", "Sort")) {
			object ret = LuaInject.CallPatch("TroopDetailsItem", "Sort", new object[] { this, a, b});
			return System.Convert.ToInt32(ret);		
		}
		// A negative result puts the lower SlotIndex first, so rows run in ascending slot order.
		return a.SlotIndex - b.SlotIndex;
	}
}
