/*
 * Applies a hero list to an army group locally, with no server request. Each pending slot index is
 * copied into the hero's slot, the group takes the heroes and a full soldier count, and then the
 * chain moves on. A null list takes the error path instead.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 国王报名任务
/// </summary>
public class KingEnrollDespatchTask : SingleBaseDispatchTask
{
    List<Hero> mHeroList;
    ArmyGroup mArmyGroup;

    public KingEnrollDespatchTask(ArmyGroup armyGroup,List<Hero> heros)
    {
        mArmyGroup = armyGroup;
        mHeroList = heros;
    }

    public override List<Hero> DispatchedHeroList
    {
        get { return mHeroList; }
    }

    public override void NextTask()
    {
        base.NextTask();
    }

    public override void OnError()
    {
        base.OnError();
    }

	public override void Run ()
	{
        if (mHeroList != null)
        {
            //数据先更新，服务器返回后会刷新这些英雄的数据
			for (int i = 0; i < mHeroList.Count; i++) 
			{
				//设置英雄下次上阵的位置
				//因为有地方逻辑(HeroAssignMenuController)只是检测了英雄位置是否有改变进行发送排序请求，所以这里先修改英雄的位置数据
				if(mHeroList[i].TempSlotIndexValid)
				{
					mHeroList[i].SlotIndex = mHeroList[i].TempSlotIndex;
					mHeroList[i].TempSlotIndexValid = false;
				}
			}
			mArmyGroup.SetHerosToList(mHeroList);
			// The soldier count is refilled to the group's maximum rather than kept from before.
			mArmyGroup.SoldierCount = mArmyGroup.MaxSoldierCount;

            NextTask();
        }
        else
        {
            // OnError reports the null DispatchedHeroList to the chain, then still calls NextTask.
            OnError();
        }
	}
}
