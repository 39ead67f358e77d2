/*
 * Turns a vassal record's three fixed resource slots into a list of id/count pairs and an
 * id-to-count dictionary, built once by Arrange; a registered script patch replaces that whole
 * step.
 */
using System.Collections.Generic;

using Object=UnityEngine.Object;
using Random=UnityEngine.Random;
using BeltaVel.ExtendType;

using BeltaVel;


[Beebyte.Obfuscator.Skip]
public class VassalData
{
	public int Level;
	public string Name;

	public int Resource1;
	public int Resource1Count;
	public int Resource2;
	public int Resource2Count;
	public int Resource3;
	public int Resource3Count;
	public int MaxResource;


	public List<Pair<int,int>> ResourceList = new List<Pair<int, int> >();
	public Dictionary<int, int> ResourceIdToCount = new Dictionary<int, int>();

	public void Arrange()
	{
		// When a patch is registered under this class and method name, it gets the instance and
		// the C# body is skipped.
		if (LuaInject.HasPatch("VassalData","Arrange")) {
			object[] _SelfInst_Param = new object[]{this};

			object _PatchRetValue_ = LuaInject.CallPatch("VassalData","Arrange", _SelfInst_Param);
			
			return;
		}
		
		// The empty-list check keeps repeat calls from adding pairs twice; slots with id 0 are
		// left out, so ids 1, 0, 7 give two entries.
		if(ResourceList.Count == 0)
		{
			if(Resource1 != 0)
			{
				ResourceList.Add(new Pair<int, int>(Resource1, Resource1Count));

			}
			if(Resource2 != 0)
			{
				ResourceList.Add(new Pair<int, int>(Resource2, Resource2Count));

			}
			if(Resource3 != 0)
			{
				ResourceList.Add(new Pair<int, int>(Resource3, Resource3Count));
			}
			for(int i=0;i<ResourceList.Count;i++)
			{
				// Dictionary.Add throws if two slots share the same id.
				ResourceIdToCount.Add(ResourceList[i].d1, ResourceList[i].d2);
			}
		}

	
	}
}
