/*
 * Implements IHeroStorage as a plain holder of an id, a hero list and a max count, and always
 * reports the activityRecharge storage type. AddHero, RemoveHero and SetHerosToList have empty
 * bodies.
 */
using System;
using System.Collections.Generic;
public class ActivityHeroChoose: IHeroStorage
{
	public int ID;
	public List<Hero> heros;
	public int maxHeroCount = 0;

	public int MaxHeroCount
	{
		get
		{
			return this.maxHeroCount;
		}
		set
		{
			this.maxHeroCount = value;
		}
	}
	
	public IList<Hero> Heros
	{
		get
		{
			return  this.heros;
		}
		
		set
		{
			// The cast uses "as", so any IList that is not a List<Hero>, such as an array, is
			// stored as null.
			this.heros = value as List<Hero>;
		}
	}
	
	public HeroStorageType HeroStorageType
	{
		get
		{
			return HeroStorageType.activityRecharge;
		}
	}
	
	public int Id
	{
		
		get
		{
			return this.ID;
		}
		
		set
		{
			this.ID = value;
		}
	}

	public  void AddHero(Hero whichHero)
	{
	}
	
	public  void RemoveHero(Hero whichHero)
	{
	}

	public  void SetHerosToList(List<Hero> whichList)
	{
	}
	
	public int Sort(Hero a, Hero b)
	{
		// Orders heroes by numeric Id; for example, ids 3 and 7 give -4, so 3 sorts first.
		return Convert.ToInt32(a.Id) - Convert.ToInt32(b.Id);
	}
}
