using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 派遣任务
/// </summary>
public abstract class SingleBaseDispatchTask
{
    public DispatchTaskChain myTaskChain;
    public SingleBaseDispatchTask nextTask;

    protected SingleBaseDispatchTask()
    {
    }

    //执行
    public abstract void Run();

    /// <summary>
    /// 这是保留接口，方便后需设计调整
    /// </summary>
    public abstract List<Hero> DispatchedHeroList { get;}

	/// <summary>
	/// 执行下一个任务
	/// </summary>
	public virtual void NextTask()
	{
		if(nextTask != null)
		{
            nextTask.Run();
		}
		else if (myTaskChain != null)
		{
			myTaskChain.OnAllTaskFinished();
		}
	}

	/// <summary>
	/// 重点！非常重要！
	/// 每个任务的出错处理如下：
	/// 从 DispatchedHeroList 获取到的英雄们将会全部被错误处理流程丢弃(参考 DispatchTaskChain::OnTaskFailed )，因此如果一旦发现出错，请务必设置 DispatchedHeroList ，将英雄抽出，出队伍，下阵，等等
	/// 本地文件上的保存的数据将会继续进行，比如ArmyMenuController::ArmyGroup::Storage的保存
	/// 以上针对单派遣任务而言
	/// </summary>
	public virtual void OnError()
	{
        if (myTaskChain != null)
        {
            myTaskChain.OnTaskFailed(DispatchedHeroList);
        }
        NextTask();
	}
}
