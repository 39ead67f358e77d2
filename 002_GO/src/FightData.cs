/*
 * Plain record classes carry fight results, skill launches and skill effects, with attacker and
 * defender units identified by IdWithPos. IdWithPos splits a packed integer whose last decimal
 * digit is a position and whose remaining digits are an id. Each IdWithPos constructor and Init
 * first asks LuaInject for a patch and, if one exists, hands the whole call to it and returns
 * without running the C# body.
 */
using System.Collections.Generic;




public class FightData
{
	public FightDataType dataType;
	public FightType fightType;
	public IdWithPos attackId = new IdWithPos();
	public int aLossNum;
	public int aNewNum;
	public int aFullNum;
	
	public IdWithPos defenceId = new IdWithPos();
	public int dLossNum;
	public int dNewNum;
	public int dFullNum;

	public bool aIsCrit;
	public bool dIsCrit;
}

public class SkillEffectValueData
{
	public IdWithPos aSId = new IdWithPos();
	public int aHId;
	public IdWithPos dSId = new IdWithPos();
	public int dHId;
	
	/// <summary>
	/// Starts at int.MaxValue, stored as a float, until a real value is assigned.
	/// </summary>
	public float effectValue = int.MaxValue;
}
public class SkillEffectEx
{
	public int hId;
	public IdWithPos sId;
	public int state;
	public int target;
	public float value;
	public SkillEffectEx(int _hId, int _sId, int _state, int _target, float _value)
	{
		hId = _hId;
		// A zero skill id leaves sId null, so readers must check it before use.
		if(_sId != 0)
		{
			sId = new IdWithPos(_sId);
		}
		state = _state;
		target = _target;
		value = _value;
	}
}
public class SkillEffectData
{
	public int eId;
	public int state;
	public int range;
	public List<SkillEffectEx> asStates = new List<SkillEffectEx>();
	public List<SkillEffectEx> dsStates = new List<SkillEffectEx>();

	public List<SkillEffectEx> ahStates = new List<SkillEffectEx>();
	public List<SkillEffectEx> dhStates = new List<SkillEffectEx>();
	public int ValueType;
	public List<SkillEffectValueData> effectValues = new List<SkillEffectValueData>();
}
public class FightSkillData : FightData
{
	public int id;
	public bool isAtkSkill;
	/// <summary>
	/// Defaults to int.MaxValue rather than zero.
	/// </summary>
	public int xParam = int.MaxValue;
	//From JSON skillData
	public int launchHeroId;
	public bool launchSuccess;
	
	public SkillEffectData[] effects;
	public int launchIndex;
	public IdWithPos launchSoldierId = new IdWithPos();
}
//跳过战斗记录、固有技能效果、生产技能效果
public class BattleEvents
{
	//key = soldierId
	//key2 = pos
	//value = vfxId
	public Dictionary<int, Dictionary<IdWithPos,List<int>>> events = new Dictionary<int, Dictionary<IdWithPos, List<int>>>();
}
public class IdWithPos
{
	public int id;
	public int pos;
	
	public IdWithPos()
	{
		if(LuaInject.HasPatch("IdWithPos", "IdWithPos"))
		{
			LuaInject.CallPatch("IdWithPos", "IdWithPos", new object[]{this});
			return;
		}
	}
	
	public IdWithPos(int _id, int _pos)
	{
		if(LuaInject.HasPatch("IdWithPos", "IdWithPos"))
		{
			LuaInject.CallPatch("IdWithPos", "IdWithPos", new object[]{this, _id, _pos});
			return;
		}
		id = _id;
		pos = _pos;
	}
	
	/// <summary>
	/// Without a constructor patch this calls Init, so a patch on either the constructor or Init
	/// can replace the decoding.
	/// </summary>
	public IdWithPos(int idPos, bool withPos = true)
	{
		if(LuaInject.HasPatch("IdWithPos", "IdWithPos"))
		{
			LuaInject.CallPatch("IdWithPos", "IdWithPos", new object[]{this, idPos, withPos});
			return;
		}
		Init(idPos, withPos);
	}
	
	/// <summary>
	/// Init the specified idPos and withPos.
	/// </summary>
	public void Init(int idPos, bool withPos = true)
	{
		if(LuaInject.HasPatch("IdWithPos", "Init"))
		{
			LuaInject.CallPatch("IdWithPos", "Init", new object[]{this, idPos, withPos});
			return;
		}
		if(withPos)
		{
			// Integer division and remainder split off the last digit, e.g. 1234 gives id 123 and
			// pos 4; negative input keeps the sign on both, so -17 gives id -1 and pos -7.
			id = idPos/10;
			pos = idPos % 10;
		}
		else
		{
			// pos is not touched here, so it stays 0 on a new object but keeps its old value when
			// Init is called again on an existing one.
			id = idPos;
		}
	}
}
