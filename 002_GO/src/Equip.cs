/*
 * Wraps one equipment item as a ResObject: the constructor resolves its stat data, formula data
 * and localized texts from the numeric id, and the properties keep unlock, wear and count state in
 * sync. Setting Count mirrors it to the base, recomputes Gained from it and then raises the count
 * event. Gained and Weared each raise Event_WearStage_Change. EquipCanWear reads that state
 * together with HeroList to decide whether a given hero may equip the item. Most members first ask
 * LuaInject for a patch and, when one exists, hand the call to it and skip the C# body.
 */
using UnityEngine;
using System;

/// <summary>
/// 装备管理类，继承IResource借口
/// </summary>
public class Equip : ResObject
{
	public EquipID id; //装备ID
	public System.Action<Equip> Event_WearStage_Change; //装备状态变更事件

	//装备数值信息
	public EquipmentData data;

	public EquipmentFormulaData equipmentFormulaData;

	//装备解锁标志
	public bool gained;

	//装备佩戴标志
	public bool weared;

	//装备强化等级
	public int elevel;
	
	public System.Collections.Generic.List<Hero> heroList = new System.Collections.Generic.List<Hero>(); //佩戴英雄，0为上阵英雄，1为替补英雄

	/// <summary>
	/// 装备构造函数
	/// </summary>
	/// <param name="_id">Identifier.</param>
	public Equip (EquipID _id) : base()
	{
		// With a patch present none of the fields below are set, so the patch owns all
		// initialization of this object.
		if (LuaInject.HasPatch("Equip","Equip")) {
			object obj = LuaInject.CallPatch("Equip","Equip",this,_id);
			return;
		}

		// Assigned through the Id setter so base.Id gets the same number; the lookups and text
		// keys below then use the integer value, e.g. id 12 gives the key equip_name_12 and
		// equip_description_12.
		Id = _id;

		EquipData = DataManager.GetEquipmentData((int)Id);

		EquipmentFormulaData = DataManager.GetEquipmentFormulaData((int)Id);

		nameText = LocalizationTool.GetText("equip_name_"+((int)Id));
		descriptionText = LocalizationTool.GetText(string.Format("equip_description_{0}",(int)Id));
		spriteNameText = EquipData.Image;
		itemType = ItemType.Equip;
	}

	public System.Collections.Generic.List<Hero> HeroList{
		get{
			return heroList;
		}
		set{
			heroList = value;
		}
	}

	public bool Weared{
		get{
			return weared;
		}

		set{
			if (LuaInject.HasPatch("Equip","Weared")) {
				object obj = LuaInject.CallPatch("Equip","Weared",this,value);
				return;
			}

			weared = value;
			                               
			// Raised on every assignment, even when the new value equals the old one.
			if(Event_WearStage_Change != null)
			{
				Event_WearStage_Change(this);
			}
		}
	} 

	public override string NameText
	{
		get {
			return nameText;
		}
		
		set {
			nameText = value;
		}
	}

	public bool EquipCanWear(Hero tmpHero)
	{
		if (LuaInject.HasPatch("Equip","EquipCanWear")) {
			object obj = LuaInject.CallPatch("Equip","EquipCanWear",this,tmpHero);
			return System.Convert.ToBoolean(obj);
		}

		// Unworn equipment qualifies only once gained. Worn equipment is refused for a hero
		// already in HeroList; any other hero needs a spare copy, so Count must be above zero.
		bool canWear = false;
		//装备没装备
		if(!Weared)
		{
			if(Gained)
			{
				canWear = true;
			}else{
				canWear = false;
			}
		}else if(HeroList.Contains(tmpHero)){ //装备被装备了（装备被佩戴时会消耗Count，所以Count不检测）
			canWear = false;
		}else if(Count > 0){
			canWear = true;
		}else{
			canWear = false;
		}

		return canWear;
	}

	public EquipID Id
	{
		set
		{
			if (LuaInject.HasPatch("Equip","Id")) {
				object obj = LuaInject.CallPatch("Equip","Id",this,value);
				return;
			}

			id = value;
			base.Id = (int)id;
		}
		get
		{
			return id;
		}	
	}
	


	/// <summary>
	/// 装备拥有个数
	/// </summary>
	/// <value>The count.</value>
	public override int Count
	{
		set
		{
			if (LuaInject.HasPatch("Equip","Count")) {
				object obj = LuaInject.CallPatch("Equip","Count",this,value);
				return;
			}
			// Gained is refreshed before Event_CountChanged fires, so count listeners already see
			// the new unlock state; the refresh also raises Event_WearStage_Change on every count
			// assignment.
			count = value;
			base.Count = count;
			RefreshGain();
			
			if(Event_CountChanged != null)
			{
				Event_CountChanged(this);
			}
		
		}
		
		get
		{
			return count;
		}
	}
	
	public int Elevel
	{
		set
		{
			elevel = value;
		}
		
		get
		{
			return elevel;
		}
	}
	
	public EquipmentData EquipData {
		get {
			return data;
		}
		set {
			data = value;
		}
	}
	
	public EquipmentFormulaData EquipmentFormulaData {
		get {
			return equipmentFormulaData;
		}
		set {
			equipmentFormulaData = value;
		}
	}

	

	
	
	/// <summary>
	/// 装备已被解锁
	/// </summary>
	/// <value><c>true</c> if gained; otherwise, <c>false</c>.</value>
	public bool Gained
	{
		set
		{
			if (LuaInject.HasPatch("Equip","Gained")) {
				object obj = LuaInject.CallPatch("Equip","Gained",this,value);
				return;
			}

			gained = value;
			
			if(Event_WearStage_Change != null)
			{
				Event_WearStage_Change(this);
			}
		}

		get
		{
			return gained;
		}
	}
	
	
	public void RefreshGain()
	{
		if (LuaInject.HasPatch("Equip","RefreshGain")) {
			object obj = LuaInject.CallPatch("Equip","RefreshGain",this);
			return;
		}

		// A count of 0 or below clears the unlock flag and any positive count sets it, going
		// through the Gained setter so its event fires.
		if(count > 0)
		{
			Gained = true;
		}else{
			Gained = false;
		}
	}
	


}
