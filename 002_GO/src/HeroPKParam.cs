/*
 * Record of one hero-versus-hero duel, built by CollectHeroPKParam. It holds ids, levels, and full
 * and starting HP per side, plus per-exchange end HP and crit lists, with pkCount counting the
 * exchanges. The constructor seeds each list with the first exchange unless a registered LuaInject
 * patch takes over.
 */
using System.Collections.Generic;
public class HeroPKParam
{
    public int heroIdLeft;
    public int heroIdRight;
    public int heroLevelLeft;
    public int heroLevelRight;
	/// <summary>
	/// Field initializers run before the constructor body, so these 1000 values survive only when a
	/// patch returns early. Otherwise the constructor arguments, which default to 100, replace
	/// them.
	/// </summary>
	public int heroHPFullLeft = 1000;
	public int heroHPFullRight = 1000;
	public int heroHPStartLeft = 0;
	public int heroHPStartRight = 0;

	/// <summary>
	/// Entry k is the HP after exchange k; CollectHeroPKParam keeps each list at pkCount entries.
	/// </summary>
	public List<int> heroHPEndLeft = new List<int>();
	public List<int> heroHPEndRight = new List<int>();
	public List<bool> heroCritLeft = new List<bool>();
	public List<bool> heroCritRight = new List<bool>();
	public int startFightIndex;
	public int pkCount = 1;

    public HeroPKParam(int _hIdLeft = 0, int _hIdRight = 0, int _hLevelLeft = 0, int _hLevelRight = 0,
	                   int _heroHPFullLeft = 100, int _heroHPFullRight = 100,
	                   int _heroHPStartLeft = 0, int _heroHPStartRight = 0,
	                   int _heroHPEndLeft = 0, int _heroHPEndRight = 0,
	                   bool _heroCritLeft = false, bool _heroCritRight = false)
    {
        if (LuaInject.HasPatch("HeroPKParam", "HeroPKParam"))
        {
            object __ruRet = LuaInject.CallPatch("HeroPKParam", "HeroPKParam", new object[13] { this, _hIdLeft, _hIdRight, _hLevelLeft, _hLevelRight, _heroHPFullLeft, _heroHPFullRight, _heroHPStartLeft, _heroHPStartRight, _heroHPEndLeft, _heroHPEndRight, _heroCritLeft, _heroCritRight });
            return ;
        }
        heroIdLeft = _hIdLeft;
        heroIdRight = _hIdRight;
        heroLevelLeft = _hLevelLeft;
        heroLevelRight = _hLevelRight;

        heroHPFullLeft = _heroHPFullLeft;
        heroHPFullRight = _heroHPFullRight;
        heroHPStartLeft = _heroHPStartLeft;
        heroHPStartRight = _heroHPStartRight;
        heroHPEndLeft.Add(_heroHPEndLeft);
        heroHPEndRight.Add(_heroHPEndRight);
        heroCritLeft.Add(_heroCritLeft);
        heroCritRight.Add(_heroCritRight);
    }
}
