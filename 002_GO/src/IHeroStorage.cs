/*
 * Declares a hero holder: capacity, hero list, storage type, id, add, remove, list filling and a
 * two-hero comparison.
 */
using System.Collections.Generic;

public interface IHeroStorage
{
    int MaxHeroCount { get; }
    IList<Hero> Heros { get; }
    HeroStorageType HeroStorageType { get; }
    int Id { get; }
    void AddHero(Hero whichHero);
    void RemoveHero(Hero whichHero);
    void SetHerosToList(List<Hero> whichList);
    int Sort(Hero a, Hero b);
}
