/*
 * Describes one resource row. Arrange collects its up to two non-zero ConsumeResource fields into
 * ConsumeResourceList as (resource, count) pairs, and the list stays empty until Arrange is
 * called.
 */
using System;
using System.Collections.Generic;
using JsonFx.Json;
using BeltaVel.ExtendType;

[Beebyte.Obfuscator.Skip]
public class ResourceData{

	public int ID;
	public string Name;
	public int ResourceType;
	public int ResourceRank;
	public int Quality;
	public int Cycle;

	public int ConsumeResource1;
	public int ConsumeResourceCount1;
	public int ConsumeResource2;
	public int ConsumeResourceCount2;

	public List<Pair<int,int>> ConsumeResourceList = new List<Pair<int, int>>(2);

	public int CityLevel;
	public string PickupNum;
	public int PickupWeight;

	public int Index;
	public string Image;

	public ResourceData()
	{

	}

	public void Arrange()
	{
		if (LuaInject.HasPatch("ResourceData", "Arrange"))
		{
			object ret = LuaInject.CallPatch("ResourceData", "Arrange", this);
			return;
		}
		// Only an empty list is filled, so repeated calls add nothing. Example: resources 8 and 0
		// with counts 20 and 5 give just (8, 20).
		if(this.ConsumeResourceList.Count == 0)
		{
			if (this.ConsumeResource1 != 0)
			{
				this.ConsumeResourceList.Add(new Pair<int, int>(this.ConsumeResource1, this.ConsumeResourceCount1));
			}

			if (this.ConsumeResource2 != 0)
			{
				this.ConsumeResourceList.Add(new Pair<int, int>(this.ConsumeResource2, this.ConsumeResourceCount2));
			}
		}

	}
}
