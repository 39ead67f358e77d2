/*
 * Shows one worker type's icon, name and count against its limit, and lets the player adjust its
 * number through an AdjustNumberControl. Assigning Worker moves the event subscriptions from the
 * old worker and building to the new ones and rebuilds the control. The control's input is the
 * civilian worker, and its output is this worker, bounded by its building's WorkerLimit.
 * Population, unlock and limit events all refresh the count label. A transfer is recorded on the
 * population UI, may advance a dispatch tutorial step and plays a sound. When civilians run out, a
 * dialog offers to load and show the building UI.
 */
using System.Collections;
using UnityEngine;

public class WorkerItem : MonoBehaviour
{
    public const float PRESSED_START_TIME = 0.3f;
    public const float COUNT_INVERVAL = 0.07f;
    /// <summary>
    /// Invoked with true when a transfer amount is positive, and with false for zero or negative
    /// amounts.
    /// </summary>
    public System.Action<bool> Event_WorkerInDecreaseBtnOnClick;
    public UISprite workerSprite;
    public UILabel workerNameLabel;
    public UILabel workerNumberLabel;
    public UIEventTrigger workerEventTrigger;
    public AdjustNumberControl adjustNumberControl;
    public Worker worker;
    public Worker confirmWorker;

    public Worker Worker
    {
        get { return worker; }
        set
        {
            // If a Lua patch is registered for this class and method name, it receives this object
            // and the arguments and the C# body is skipped; the same holds for every method here.
            if (LuaInject.HasPatch("WorkerItem", "Worker")) { LuaInject.CallPatch("WorkerItem", "Worker", new object[] { this, value }); return; }

            // Unsubscribing first stops the old worker and building from refreshing this row, and
            // it keeps a reassignment of the same worker from doubling the subscriptions.
            if (worker != null)
            {
                worker.Event_PopulationCountChanged -= PopulationCountChanged;
                worker.Event_Unlock -= WorkerUnlock;
                if (worker.Building != null)
                {
                    worker.Building.Event_WorkerLimitChanged -= WorkerLimitChanged;
                }
            }
            worker = value;

            // The new value and its Building are used without null checks, so both must be
            // non-null.
            worker.Event_PopulationCountChanged += PopulationCountChanged;
            worker.Event_Unlock += WorkerUnlock;
            worker.Building.Event_WorkerLimitChanged += WorkerLimitChanged;

            InitAdjustNumberControl();
        }
    }

    public void UpdateInfo()
    {
        if (LuaInject.HasPatch("WorkerItem", "UpdateInfo")) { LuaInject.CallPatch("WorkerItem", "UpdateInfo", new object[] { this }); return; }

        workerSprite.spriteName = worker.SpriteNameText;
        workerSprite.MakePixelPerfect();
        workerNameLabel.text = worker.NameText;
        RefreshWorkerNumber();
    }

    public void ConfirmJumpToWorkerBuilding(bool result)
    {
        if (LuaInject.HasPatch("WorkerItem", "ConfirmJumpToWorkerBuilding")) { LuaInject.CallPatch("WorkerItem", "ConfirmJumpToWorkerBuilding", new object[] { this, result }); return; }

        // The dialog result is ignored; the building UI scene is loaded asynchronously, and
        // SceneUILoadFinished runs when it is ready.
        StartCoroutine(GOSceneManager.Instance.LoadSceneUIAsync("BuildingUI", true, SceneUILoadFinished));
    }

    public void SceneUILoadFinished(GameObject go)
    {
        if (LuaInject.HasPatch("WorkerItem", "SceneUILoadFinished")) { LuaInject.CallPatch("WorkerItem", "SceneUILoadFinished", new object[] { this, go }); return; }

        StartCoroutine(BuildingUIShowFinished(go));
    }

    public IEnumerator BuildingUIShowFinished(GameObject go)
    {
        if (LuaInject.HasPatch("WorkerItem", "BuildingUIShowFinished")) { yield return LuaInject.CallPatch("WorkerItem", "BuildingUIShowFinished", new object[] { this, go }); yield break; }

        // Waits one frame after the load, then hides the population page, activates the loaded
        // object and shows the building page.
        yield return 0;
        UISystem.Instance.populationUI.SetPageVisible(false, 0, 0);
        go.SetActive(true);
        UISystem.Instance.mainUI.ShowFloatButton(false);
        UISystem.Instance.mainUI.ShowTopInfo(true);
        UISystem.Instance.mainUI.ShowPlayerInfoContent(false);
        UISystem.Instance.mainUI.HomeButtonUIShow(UISystem.Instance.mainUI);
        UISystem.Instance.buildingUI.SetPageVisible(true, 0, 0);
    }

    public void Update()
    {
        // The C# body is empty; only a registered patch gives this per-frame call any work.
        if (LuaInject.HasPatch("WorkerItem", "Update")) { LuaInject.CallPatch("WorkerItem", "Update", new object[] { this }); return; }
    }

    public void WorkerLimitChanged(Building building)
    {
        if (LuaInject.HasPatch("WorkerItem", "WorkerLimitChanged")) { LuaInject.CallPatch("WorkerItem", "WorkerLimitChanged", new object[] { this, building }); return; }

        RefreshWorkerNumber();
    }

    public void PopulationCountChanged(Population population)
    {
        if (LuaInject.HasPatch("WorkerItem", "PopulationCountChanged")) { LuaInject.CallPatch("WorkerItem", "PopulationCountChanged", new object[] { this, population }); return; }

        RefreshWorkerNumber();
    }

    public void WorkerUnlock(Population population)
    {
        if (LuaInject.HasPatch("WorkerItem", "WorkerUnlock")) { LuaInject.CallPatch("WorkerItem", "WorkerUnlock", new object[] { this, population }); return; }

        RefreshWorkerNumber();
    }

    public void RefreshWorkerNumber()
    {
        if (LuaInject.HasPatch("WorkerItem", "RefreshWorkerNumber")) { LuaInject.CallPatch("WorkerItem", "RefreshWorkerNumber", new object[] { this }); return; }

        // Shows the population against the building limit; for example, a population of 3 with a
        // limit of 5 shows 3/5.
        workerNumberLabel.text = string.Format("{0}/{1}",
            Worker.PopulationCount,
            Worker.Building.WorkerLimit);
    }

    public void InitAdjustNumberControl()
    {
        if (LuaInject.HasPatch("WorkerItem", "InitAdjustNumberControl")) { LuaInject.CallPatch("WorkerItem", "InitAdjustNumberControl", new object[] { this }); return; }

        // Replacing both events with empty delegates drops the handlers from earlier calls, so the
        // += below does not stack them when Worker is reassigned, and it leaves both events
        // non-null.
        adjustNumberControl.inputList.Clear();
        adjustNumberControl.outputList.Clear();
        adjustNumberControl.Event_Alert = delegate { };
        adjustNumberControl.Event_Transformed = delegate { };

        // With no Worker, the control is left with empty lists and no-op events.
        if (Worker != null)
        {
            // The input is the shared civilian worker, with a lower limit of 0 and no upper limit
            // set.
            AdjustUnit adjustInputUnit1 = new AdjustUnit();
            adjustInputUnit1.unitObject = GameSystem.Workers[WorkerId.Civilian];
            adjustInputUnit1.getCurrentAmount = delegate(object obj)
            {
                Debug.Log(".......workerID: " + (obj as Worker).Id + "   count: " + (obj as Worker).PopulationCount);
                return (obj as Worker).PopulationCount;
            };
            adjustInputUnit1.getLowerLimit = delegate(object obj)
            {
                return 0;
            };
            adjustNumberControl.inputList.Add(adjustInputUnit1);

            // The output is this worker, kept between 0 and its building's WorkerLimit.
            AdjustUnit adjustOutputUnit = new AdjustUnit();
            adjustOutputUnit.unitObject = this.Worker;
            adjustOutputUnit.getCurrentAmount = delegate(object obj)
            {
                return (obj as Worker).PopulationCount;
            };
            adjustOutputUnit.getLowerLimit = delegate(object obj)
            {
                return 0;
            };
            adjustOutputUnit.getUpperLimit = delegate(object obj)
            {
                return (obj as Worker).Building.WorkerLimit;
            };
            adjustNumberControl.outputList.Add(adjustOutputUnit);

            adjustNumberControl.Event_Transformed += WorkerAmountChangeHandler;
            adjustNumberControl.Event_Alert += AlertMsgHandler;
        }
    }

    public void WorkerAmountChangeHandler(int amount)
    {
        if (LuaInject.HasPatch("WorkerItem", "WorkerAmountChangeHandler")) { LuaInject.CallPatch("WorkerItem", "WorkerAmountChangeHandler", new object[] { this, amount }); return; }

        UISystem.Instance.populationUI.RecordAndChangeWorkers(Worker.Id, amount);

        // During the four dispatch tutorial steps, the tutorial advances once the worker is full,
        // for example a count of 5 with a limit of 5.
        if (TutorialManager.CurrentIndex == TutorialManager.Index_DispatchFarmer
            || TutorialManager.CurrentIndex == TutorialManager.Index_DispatchMiller
            || TutorialManager.CurrentIndex == TutorialManager.Index_DispatchWooder
            || TutorialManager.CurrentIndex == TutorialManager.Index_DispatchRocker)
        {
            if (worker.PopulationCount == worker.Building.WorkerLimit)
            {
                TutorialManager.NextStep();
            }
        }

        if (Event_WorkerInDecreaseBtnOnClick != null)
            Event_WorkerInDecreaseBtnOnClick(amount > 0 ? true : false);

        // Zero-amount transfers still reach the record call and the callback above, but play no
        // sound.
        if (amount != 0)
        {
            SoundSystem.Instance.PlayUISFX("sfx_number_change");
        }
    }

    public void AlertMsgHandler(AlertMsg msg, object eventObject)
    {

        if (LuaInject.HasPatch("WorkerItem", "AlertMsgHandler")) { LuaInject.CallPatch("WorkerItem", "AlertMsgHandler", new object[] { this, msg, eventObject }); return; }

        // Only InputReachLowerLimitAndDoNothing takes action. It keeps eventObject as
        // confirmWorker and shows a one-button dialog with the worker_name_1000 text and that
        // worker's building name. Confirming the dialog loads the building UI.
        if (msg == AlertMsg.OK)
        {
            //do nothing.
        }
        else if (msg == AlertMsg.AdjustNumberResumed)
        {
            //do nothing.
        }
        else if (msg == AlertMsg.OutputReachUpperLimitAndDoNothing)
        {
            //不用任何弹窗.
        }
        else if (msg == AlertMsg.InputReachLowerLimitAndDoNothing)
        {
            confirmWorker = (eventObject as Worker);
            string msgString = string.Format(LocalizationTool.GetText("worker_not_enough"), LocalizationTool.GetText("worker_name_1000"), confirmWorker.Building.NameText);
            UISystem.ShowDialog(msgString, null, ConfirmStyle.Yes, XiaoChanStyle.naughty, ConfirmJumpToWorkerBuilding, null, LocalizationTool.GetText("jump_to"));
        }
    }
}
