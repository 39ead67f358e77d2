/*
 * Works out how many more of a group of equipment items the owned raw resources can build.
 * TakeEquipment registers each item that has a recipe, records how many are owned, and adds that
 * item's per-unit resource amounts into one combined rate per resource. CondiProduce then finds
 * how many full sets, one of each registered item, the remaining stock allows up to a target. It
 * books that use so later calls see less stock. Reset clears both lists between calculations.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

//自造器，将含有子材料的零件拆分成子材料和零件组合，优先使用零件
public class CondiEquipmentProducer
{
	/// <summary>
	/// One registered item. CondiCount adds the number owned to the number booked as built so far.
	/// </summary>
	public class EquipmentToEquipmentCount
	{
		public ResourceId equipmentId;
		public int condiProducedCount;//造出多少个
		public int ownedCount;//包里拥有多少个

		public int CondiCount
		{
			get
			{
				return condiProducedCount+ownedCount;
			}
		}
	}

	/// <summary>
	/// rate is the total amount of this resource that one full set needs. condiConsumedCount is the
	/// amount earlier CondiProduce calls have already booked.
	/// </summary>
	public class ResourceToResourceRate
	{
		public ResourceId resourceId;
		public int rate;
		public int condiConsumedCount;
	}

	public List<EquipmentToEquipmentCount> condiEquipmentList = new List<EquipmentToEquipmentCount>();
	public List<ResourceToResourceRate> consumingResourceList = new List<ResourceToResourceRate>();

	public int CondiCanProducedCount
	{
		get
		{
			return 0;
		}
	}

	public List<ResourceToResourceRate> ConsumingResourceList
	{
		get
		{
			return consumingResourceList;
		}
	}

	public void Reset()
	{
		if (LuaInject.HasPatch("CondiEquipmentProducer", "Reset"))
		{
			object result0 = LuaInject.CallPatch("CondiEquipmentProducer", "Reset", this);
			return ;
		}
		condiEquipmentList.Clear();
		consumingResourceList.Clear();
	}

	public void TakeEquipment(Resource equipment)
	{
		if (LuaInject.HasPatch("CondiEquipmentProducer", "TakeEquipment"))
		{
			object result0 = LuaInject.CallPatch("CondiEquipmentProducer", "TakeEquipment", this, equipment);
			return ;
		}
		//检查equipment是否含有子材料
		if(equipment.ResourceData.ConsumeResourceList.Count <= 0)
			return;
		//add Equipment to condiEquipmentList
		EquipmentToEquipmentCount eqToEqCount = new EquipmentToEquipmentCount();
		// The same equipment taken twice gets two entries, and its resource amounts are added
		// twice.
		eqToEqCount.equipmentId = equipment.Id;
		eqToEqCount.condiProducedCount = 0;
		eqToEqCount.ownedCount = equipment.Count;
		condiEquipmentList.Add(eqToEqCount);
		//add ConsumeResource to consumingResourceList
		for(int i=0; i<equipment.ResourceData.ConsumeResourceList.Count; i++)
		{
			// d1 is cast to the resource id and d2 is the amount one item needs. A resource shared
			// by several items keeps a single entry whose rate is their sum.
			ResourceId rosourceId = (ResourceId)equipment.ResourceData.ConsumeResourceList[i].d1;
			int rate = equipment.ResourceData.ConsumeResourceList[i].d2;
			bool found = false;
			for(int j=0; j<consumingResourceList.Count; j++)
			{
				if(rosourceId == consumingResourceList[j].resourceId)
				{
					consumingResourceList[j].rate += rate;
					found = true;
					break;
				}
			}
			if(found == false)
			{
				ResourceToResourceRate resToResRate = new ResourceToResourceRate();
				resToResRate.rate = rate;
				resToResRate.resourceId = rosourceId;
				consumingResourceList.Add(resToResRate);
			}
		}
	}

	//return the number of produced equipment
	public int CondiProduce(int targetCount)
	{
		if (LuaInject.HasPatch("CondiEquipmentProducer", "CondiProduce"))
		{
			object result0 = LuaInject.CallPatch("CondiEquipmentProducer", "CondiProduce", this, targetCount);
			// Convert.ToInt32 turns the patch's returned object into the count.
			return System.Convert.ToInt32(result0);
		}
		int condiCount = targetCount;
		for(int i=0; i<consumingResourceList.Count; i++)
		{
			// Integer division floors the result: 10 owned, 4 booked and rate 3 give (10-4)/3 = 2.
			// A rate of 0 throws DivideByZeroException. With no registered resources, targetCount
			// is returned unchanged.
			int count = (GameSystem.Resources[consumingResourceList[i].resourceId].Count-consumingResourceList[i].condiConsumedCount)/consumingResourceList[i].rate;
			if(count < condiCount)
			{
				condiCount = count;//take the min one
			}
		}
		for(int i=0; i<consumingResourceList.Count; i++)
		{			
			// Booking the use now makes the next call subtract it; for example, 2 sets at rate 3
			// book 6.
			consumingResourceList[i].condiConsumedCount += condiCount * consumingResourceList[i].rate;
		}
		for(int i=0; i<condiEquipmentList.Count; i++)
		{
			// Every registered item gains the same count, because a set holds one of each.
			condiEquipmentList[i].condiProducedCount += condiCount;
		}

		return condiCount;
	}
}
