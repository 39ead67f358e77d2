/*
 * Works out how many soldiers can still be added to an army group and shows what that costs. The
 * limit comes from the gap to the group's maximum, the owned counts of the soldier type's required
 * resources, and whatever a CondiEquipmentProducer can make for resources that are producible.
 * SetContent binds a group, subscribes to the counts involved, runs CheckRequirement and shows the
 * dialog. Later count events only set a dirty flag, and Update runs CheckRequirement again on the
 * next frame. Each public method first hands control entirely to a LuaInject patch registered
 * under this class and method name, when one exists.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class AutoAddSoldierDialog : FixedDialog
{
	/// <summary>
	/// One slot per entry in the soldier's ResourceList, indexed in parallel with
	/// equipmentLabelArray; both arrays must be at least as long as that list, because
	/// CheckRequirement writes to them by index.
	/// </summary>
	public UISprite[] equipmentSpriteArray;
	public UILabel[] equipmentLabelArray;

	/// <summary>
	/// Filled from the producer's ConsumingResourceList and indexed in parallel with
	/// resourceLabelArray; slots past that list are hidden.
	/// </summary>
	public UISprite[] resourceSpriteArray;
	public UILabel[] resourceLabelArray;

	public UISprite civillianSprite;
	public UILabel civillianLabel;

	public UISprite soldierSprite;
	public UILabel soldierCountLabel;

	public Soldier mSoldier;
	public ArmyGroup mArmyGroup;

	/// <summary>
	/// Both counts are read from the group only in SetContent; CheckRequirement works from these
	/// copies.
	/// </summary>
	public int mCurrentSoldierCount;
	public int mMaxSoldierCount;

	/// <summary>
	/// Created lazily in SetContent and reset at the start of each CheckRequirement, then shared by
	/// every iteration of its loop.
	/// </summary>
	public CondiEquipmentProducer mCondiEquipmentProducer;

	/// <summary>
	/// A required resource with its current owned count; canProduce is true when its ResourceData
	/// lists resources it consumes, and only entries with type 0 are offered to the producer.
	/// </summary>
	public class SoldierRequirement
	{
		public int type;
		public int id;
		public int ownedCount;
		public bool canProduce;
	}

	/// <summary>
	/// Rebuilt from scratch on every CheckRequirement and sorted by ascending ownedCount.
	/// </summary>
	public List<SoldierRequirement> requirementList = new List<SoldierRequirement>();

	/// <summary>
	/// Result of the last CheckRequirement; it is never more than the gap between the maximum and
	/// current soldier counts.
	/// </summary>
	[SerializeField]
	public int mCanAddSoldierCount;
	public int CanAddSoldierCount
	{
		get
		{
			return mCanAddSoldierCount;
		}
	}

	public Soldier CurrentSoldier
	{
		get
		{
			return mSoldier;
		}
	}

	public ArmyGroup CurrentArmyGroup
	{
		get
		{
			return mArmyGroup;
		}
	}

	/// <summary>
	/// Dirty flag: several events in one frame lead to a single recompute in Update.
	/// </summary>
	public bool mNeedUpdate = false;

	/// <summary>
	/// Makes sure the Event_Closed unsubscribe handler is attached only once, however often
	/// SetContent runs.
	/// </summary>
	public bool mIsInited = false;
	public void Init()
	{
		if (LuaInject.HasPatch("AutoAddSoldierDialog", "Init"))
		{
			LuaInject.CallPatch("AutoAddSoldierDialog", "Init", this);
		}
		else if (!mIsInited)
		{
			Event_Closed += () =>
			{
				ClearEventListener();
			};
			mIsInited = true;
		}
	}

	/// <summary>
	/// Binding a null group clears the old subscriptions and returns without showing anything.
	/// </summary>
	public void SetContent (ArmyGroup pArmyGroup)
	{
		if (LuaInject.HasPatch("AutoAddSoldierDialog", "SetContent"))
		{
			LuaInject.CallPatch("AutoAddSoldierDialog", "SetContent", this, pArmyGroup);
		}
		else
		{
			Init();
			if (pArmyGroup != null || mArmyGroup != null)
			{
				// Must run before mArmyGroup and mSoldier are replaced, because ClearEventListener
				// unsubscribes through the old soldier's resources and the old group.
				ClearEventListener();
			}
			mArmyGroup = pArmyGroup;

			if (mArmyGroup == null)
			{
				return;
			}


			if (mCondiEquipmentProducer == null)
			{
				mCondiEquipmentProducer = new CondiEquipmentProducer();
			}

			mSoldier = pArmyGroup.Soldier;
			AddEventListener();
			mCurrentSoldierCount = mArmyGroup.SoldierCount;
			mMaxSoldierCount = mArmyGroup.MaxSoldierCount;

			// A group that is already full stays subscribed but is neither computed nor shown.
			if (mCurrentSoldierCount >= mMaxSoldierCount)
			{
				return;
			}

			soldierSprite.spriteName = mSoldier.SpriteNameText;
			soldierSprite.MakePixelPerfect();

			CheckRequirement();

			Show(true, string.Empty);
		}
	}
	
	/// <summary>
	/// Walks the required resources from scarcest to most plentiful. At each step the result
	/// becomes that resource's owned count, and production may then raise it toward the next count.
	/// Example: gap 10, producible A owns 3, B owns 6. A gives 3, and the producer is asked for
	/// 6-3=3 more. If it delivers 3, the result is 6. B then gives 6, and because B is not
	/// producible the loop stops at 6.
	/// </summary>
	public void CheckRequirement ()
	{
		if (LuaInject.HasPatch("AutoAddSoldierDialog", "CheckRequirement"))
		{
			LuaInject.CallPatch("AutoAddSoldierDialog", "CheckRequirement", this);
		}
		else
		{
			// The shortfall that caps every result, e.g. max 20 and current 12 give 8.
			int lackSoldierCount = mMaxSoldierCount - mCurrentSoldierCount;
			
			requirementList.Clear();
			
			for (int i = 0; i < mSoldier.SoldierData.ResourceList.Count; ++i)
			{
				var requirement = new SoldierRequirement();
				requirement.id = mSoldier.SoldierData.ResourceList[i];
				requirement.ownedCount = GameSystem.Resources[(ResourceId)mSoldier.SoldierData.ResourceList[i]].Count;
				requirement.type = 0;
				requirement.canProduce = (GameSystem.Resources[(ResourceId)mSoldier.SoldierData.ResourceList[i]].ResourceData.ConsumeResourceList.Count > 0);
				requirementList.Add(requirement);
			}
			
			// Ascending order means the first entry is the tightest limit, and each later entry
			// can only relax it.
			requirementList.Sort(SortByResourceCountInc);
			
			mCondiEquipmentProducer.Reset();
			mCanAddSoldierCount = 0;
			if (requirementList.Count > 0)
			{
				for (int i = 0; i < requirementList.Count; i++)
				{
					mCanAddSoldierCount = requirementList[i].ownedCount;
					// Every later entry owns at least this many, so once one exceeds the shortfall
					// the answer is the shortfall itself.
					if (mCanAddSoldierCount > lackSoldierCount)
					{
						mCanAddSoldierCount = lackSoldierCount;
						break;
					}
					
					if (requirementList[i].type == 0 && requirementList[i].canProduce)
					{
						int condiCanProduceCount = 0;
						
						// Production only needs to lift the total to the next resource's owned
						// count, or to the shortfall if that is smaller; beyond that point the
						// next resource becomes the limit.
						if ((i + 1) < requirementList.Count)
						{
							if (requirementList[i+1].ownedCount > lackSoldierCount)
							{
								condiCanProduceCount = lackSoldierCount - mCanAddSoldierCount;
							}
							else
							{
								condiCanProduceCount = requirementList[i+1].ownedCount - mCanAddSoldierCount;
							}
							
						}
						else
						{
							// For the last resource, production fills the rest of the shortfall,
							// and the amount is clamped so it is never negative.
							condiCanProduceCount = lackSoldierCount - mCanAddSoldierCount;
							if (condiCanProduceCount < 0)
							{
								condiCanProduceCount = 0;
							}
						}
						
						// The producer is not reset between iterations, so resources taken on
						// earlier steps are still held when CondiProduce runs.
						mCondiEquipmentProducer.TakeEquipment(GameSystem.Resources[(ResourceId)requirementList[i].id]);
						

						int cicProduce = 0;
				        
				        cicProduce = mCondiEquipmentProducer.CondiProduce(condiCanProduceCount);
				        
				        mCanAddSoldierCount += cicProduce;
				        // If production falls short, the next resource cannot raise the total any
				        // further.
				        if (cicProduce < condiCanProduceCount)
				        {
				        	break;
				        }
					}
					else
					{
						// A scarcest resource that cannot be produced fixes the result at its
						// owned count.
						break;
					}
					
				}

			}
			else
			{
				// A soldier with no required resources can fill the whole shortfall.
				mCanAddSoldierCount = lackSoldierCount;
			}
			
			int equipmentAmount = 0;
			equipmentAmount = 0;
			for (; equipmentAmount < mSoldier.SoldierData.ResourceList.Count; ++equipmentAmount)
			{
				equipmentSpriteArray[equipmentAmount].gameObject.SetActive(true);
				equipmentSpriteArray[equipmentAmount].spriteName = GameSystem.Resources[(ResourceId)mSoldier.SoldierData.ResourceList[equipmentAmount]].SpriteNameText;
				equipmentSpriteArray[equipmentAmount].MakePixelPerfect();

				equipmentLabelArray[equipmentAmount].gameObject.SetActive(true);
				var ownedCount = GameSystem.Resources[(ResourceId)mSoldier.SoldierData.ResourceList[equipmentAmount]].Count;
				// Each label shows the smaller of the addable count and the owned count.
				equipmentLabelArray[equipmentAmount].text = ((mCanAddSoldierCount < ownedCount) ? mCanAddSoldierCount : ownedCount).ToString();
			}

			for (; equipmentAmount < equipmentSpriteArray.Length; equipmentAmount++)
			{
				equipmentSpriteArray[equipmentAmount].gameObject.SetActive(false);
				equipmentLabelArray[equipmentAmount].gameObject.SetActive(false);
			}
			

			equipmentAmount = 0;
			for (; equipmentAmount < mCondiEquipmentProducer.ConsumingResourceList.Count; ++equipmentAmount)
			{
				resourceSpriteArray[equipmentAmount].gameObject.SetActive(true);
				resourceSpriteArray[equipmentAmount].spriteName = GameSystem.Resources[mCondiEquipmentProducer.ConsumingResourceList[equipmentAmount].resourceId].SpriteNameText;
				resourceSpriteArray[equipmentAmount].MakePixelPerfect();

				resourceLabelArray[equipmentAmount].gameObject.SetActive(true);
				resourceLabelArray[equipmentAmount].text = mCondiEquipmentProducer.ConsumingResourceList[equipmentAmount].condiConsumedCount.ToString();
			}

			for (; equipmentAmount < resourceSpriteArray.Length; equipmentAmount++)
			{
				resourceSpriteArray[equipmentAmount].gameObject.SetActive(false);
				resourceLabelArray[equipmentAmount].gameObject.SetActive(false);
			}
			
		    // Civilians are shown as the smaller of the addable count and the civilian population;
		    // the count itself does not limit the result.
		    var ownedCivilian = GameSystem.Workers[WorkerId.Civilian].PopulationCount;
		    civillianLabel.text = ((mCanAddSoldierCount < ownedCivilian) ? mCanAddSoldierCount : ownedCivilian).ToString();
		    soldierCountLabel.text = mCanAddSoldierCount.ToString();
		}
	}

	/// <summary>
	/// Subscribes to each required resource, to each resource those consume (looked up by d1), and
	/// to the group's soldier-count and maximum events.
	/// </summary>
	public void AddEventListener ()
	{
		if (LuaInject.HasPatch("AutoAddSoldierDialog", "AddEventListener"))
		{
			LuaInject.CallPatch("AutoAddSoldierDialog", "AddEventListener", this);
		}
		else
		{
			if (mSoldier != null)
			{
				for (int i = 0; i < mSoldier.SoldierData.ResourceList.Count; ++i)
				{
					var resource = GameSystem.Resources[(ResourceId)mSoldier.SoldierData.ResourceList[i]];
					resource.Event_CountChanged += NeedUpdateRequirement;

					for (int t = 0; t < resource.ResourceData.ConsumeResourceList.Count; ++t)
					{
						var subResource = GameSystem.Resources[(ResourceId)resource.ResourceData.ConsumeResourceList[t].d1];
						subResource.Event_CountChanged += NeedUpdateRequirement;
					}
				}
			}

			if (mArmyGroup != null)
			{
				mArmyGroup.Event_MaxSoldierCount_Changed += NeedUpdateRequirement;
				mArmyGroup.Event_SoldierCountChanged += NeedUpdateRequirement;
			}
		}
	}
	
	/// <summary>
	/// Walks the same lists as AddEventListener, so it only removes every handler if mSoldier and
	/// mArmyGroup still point to what was subscribed.
	/// </summary>
	public void ClearEventListener ()
	{
		if (LuaInject.HasPatch("AutoAddSoldierDialog", "ClearEventListener"))
		{
			LuaInject.CallPatch("AutoAddSoldierDialog", "ClearEventListener", this);
		}
		else
		{
			if (mSoldier != null)
			{
				for (int i = 0; i < mSoldier.SoldierData.ResourceList.Count; ++i)
				{
					var resource = GameSystem.Resources[(ResourceId)mSoldier.SoldierData.ResourceList[i]];
					resource.Event_CountChanged -= NeedUpdateRequirement;
					
					for (int t = 0; t < resource.ResourceData.ConsumeResourceList.Count; ++t)
					{
						var subResource = GameSystem.Resources[(ResourceId)resource.ResourceData.ConsumeResourceList[t].d1];
						subResource.Event_CountChanged -= NeedUpdateRequirement;
					}
				}
			}
			
			if (mArmyGroup != null)
			{
				mArmyGroup.Event_MaxSoldierCount_Changed -= NeedUpdateRequirement;
				mArmyGroup.Event_SoldierCountChanged -= NeedUpdateRequirement;
			}
		}
	}

	/// <summary>
	/// Both overloads query the same patch name, so one patch catches both; only this overload
	/// passes the resource along.
	/// </summary>
	public void NeedUpdateRequirement(IResrouce aRes)
	{
		if (LuaInject.HasPatch("AutoAddSoldierDialog", "NeedUpdateRequirement"))
		{
			LuaInject.CallPatch("AutoAddSoldierDialog", "NeedUpdateRequirement", this, aRes);
		}
		else
		{
			NeedUpdateRequirement();
		}
	}

	public void NeedUpdateRequirement()
	{
		if (LuaInject.HasPatch("AutoAddSoldierDialog", "NeedUpdateRequirement"))
		{
			LuaInject.CallPatch("AutoAddSoldierDialog", "NeedUpdateRequirement", this);
		}
		else
		{
			mNeedUpdate = true;
		}
	}

	/// <summary>
	/// Per-frame Unity callback, so the recompute is deferred until after the events that requested
	/// it.
	/// </summary>
	public void Update ()
	{
		if (LuaInject.HasPatch("AutoAddSoldierDialog", "Update"))
		{
			LuaInject.CallPatch("AutoAddSoldierDialog", "Update", this);
		}
		else
		{
			if (mNeedUpdate)
			{
				CheckRequirement();
				mNeedUpdate = false;
			}
		}
	}

	/// <summary>
	/// Ascending comparison by subtraction: 3 versus 6 gives -3, which puts the scarcer resource
	/// first.
	/// </summary>
	public int SortByResourceCountInc(SoldierRequirement a, SoldierRequirement b)
	{
		if (LuaInject.HasPatch("AutoAddSoldierDialog", "SortByResourceCountInc"))
		{
			object result = LuaInject.CallPatch("AutoAddSoldierDialog", "SortByResourceCountInc", this, a, b);
			return System.Convert.ToInt32(result);
		}
		else
		{
			return a.ownedCount - b.ownedCount;
		}
	}


}
