/*
 * Records each child particle system's start size and its renderer's length and velocity scales
 * once, then rescales by multiplying those recorded values, so repeated scaling never compounds.
 * Awake records the sizes; Scale reads them by each system's position in the child list, so
 * records and systems must stay in the same order. The component also runs in edit mode.
 */
using UnityEngine;
using System.Collections.Generic;

#pragma warning disable

[ExecuteInEditMode()]
public class ScaleParticles : MonoBehaviour
{
	/// <summary>
	/// Last scale applied; 1 leaves the recorded sizes unchanged.
	/// </summary>
	public float scaleSize = 1;
	public List<InitialData> initialSizes = new List<InitialData>();
	
	// Use this for initialization
	public void Awake ()
	{
		if (LuaInject.HasPatch("ScaleParticles","Awake")) {
			object[] _SelfInst_Param = new object[]{this};

			object _PatchRetValue_ = LuaInject.CallPatch("ScaleParticles","Awake", _SelfInst_Param);
			
			return;
		}
		
		InitScaleSize();
	}
	
	public void Start ()
	{
		if (LuaInject.HasPatch("ScaleParticles","Start")) {
			object[] _SelfInst_Param = new object[]{this};

			object _PatchRetValue_ = LuaInject.CallPatch("ScaleParticles","Start", _SelfInst_Param);
			
			return;
		}
		
	}
	
	public void InitScaleSize()
	{
		if (LuaInject.HasPatch("ScaleParticles","InitScaleSize")) {
			object[] _SelfInst_Param = new object[]{this};

			object _PatchRetValue_ = LuaInject.CallPatch("ScaleParticles","InitScaleSize", _SelfInst_Param);
			
			return;
		}
		
		//only execute it 1 time in start, this way we don't make it double the size every time we enter play mode or something
		if(initialSizes.Count <= 0)
		{
			// Record initial sizes.
			ParticleSystem[] allSystems = this.gameObject.GetComponentsInChildren<ParticleSystem>(true);
			foreach (ParticleSystem system in allSystems)
			{
				InitialData initialData = new InitialData();
				initialSizes.Add(initialData);
				
				// Only the multiplier is stored, so Scale changes the multiplier and leaves the
				// size curve itself alone.
				initialData.startSize = system.main.startSizeMultiplier;
				ParticleSystemRenderer renderer = system.GetComponent<ParticleSystemRenderer>();
				if (renderer)
				{
					initialData.lengthScale = renderer.lengthScale;
					initialData.velocityScale = renderer.velocityScale;
				}
			}
		}
	}
	
	public void Scale (float scale , bool includeInactive = true , bool scaleGameObject = false)
	{
		if (LuaInject.HasPatch("ScaleParticles","Scale")) {
			object[] _SelfInst_Param = new object[]{this, scale, includeInactive, scaleGameObject};

			object _PatchRetValue_ = LuaInject.CallPatch("ScaleParticles","Scale", _SelfInst_Param);
			
			return;
		}
		
		scaleSize = scale;
		
		if(scaleGameObject)
		{
			// A uniform local scale replaces any existing transform scale.
			this.gameObject.transform.localScale = new Vector3(scaleSize, scaleSize, scaleSize);
		}
		
		float s = scaleSize;
		InitScaleSize();
		// count starts at -1 and is raised before the skip check, so it stays matched to the
		// record index even for skipped systems.
		int count = -1;
		ParticleSystem[] allSystems = this.gameObject.GetComponentsInChildren<ParticleSystem>(true);
		foreach (ParticleSystem system in allSystems)
		{
			count++;
			if (count >= initialSizes.Count)
				break;
			
			// activeSelf checks only the system's own object, not its parents.
			if(!includeInactive && ! (system.gameObject.activeSelf) )
				continue;
		
			var currentMain = system.main;
			// Example: a recorded start size of 0.5 with scale 2 gives 1.0, and calling again with
			// 2 still gives 1.0, not 2.0.
			currentMain.startSizeMultiplier = initialSizes[count].startSize * s;
			ParticleSystemRenderer renderer = system.GetComponent<ParticleSystemRenderer>();
			if (renderer)
			{
				renderer.lengthScale = initialSizes[count].lengthScale * s;
				renderer.velocityScale = initialSizes[count].velocityScale * s;
			}
		}
	}
}
