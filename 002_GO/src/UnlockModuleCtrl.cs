/*
 * Plays a module-unlock announcement: an icon pops in, then either flies toward its button on the
 * main UI or fades out in place. Only one announcement runs at a time, guarded by
 * unlockModuleAnimPlaying. Requests that arrive while one is playing wait in a queue, and Update
 * starts the next one on a later frame once the flag clears. Event_FlyFinish reports each module
 * that finishes flying. Event_ShowFinish fires when an announcement ends and the queue is empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BeltaVel.Tool;
using UnityEngine;

public class UnlockModuleCtrl : MonoBehaviour
{
    public Queue<int> cachedUnlockModuleQueue = new Queue<int>(10);
    public TweenRotation unlockModularVFX;
    public GameObject unlockModular;
    public GameObject unlockModularBackground;
    public GameObject unlockModularActivity;
    public UISprite unlockModularSprite;
    public UILabel unlockModularTitleLabel;
    public UILabel unlockModularNameLabel;
    public Action<UnLockModule> Event_FlyFinish;
    public Action Event_ShowFinish;
    public bool unlockModuleAnimPlaying;
    public float unlockModuleIntervalTimer;

    // Updates once per frame
    public void Update()
    {
        // Starts at most one queued announcement per frame, and only after the previous
        // announcement has cleared the playing flag.
        if (cachedUnlockModuleQueue.Count > 0)
        {
            if (!unlockModuleAnimPlaying)
            {
                unlockModuleAnimPlaying = true;
                int moduleType = cachedUnlockModuleQueue.Dequeue();
                UnlockModularButtonFlyToRelatePosition(moduleType,UISystem.Instance.mainUI.GetTargetPosition(moduleType));
            }
        }
    }
    public void ShowUnlockModule(int module)
    {
        // Requests made outside the City game state are dropped, not queued.
        if (GameSystem.GameState == GameState.City)
        {
            if (!unlockModuleAnimPlaying)
            {
                unlockModuleAnimPlaying = true;
                UnlockModularButtonFlyToRelatePosition(module,UISystem.Instance.mainUI.GetTargetPosition(module));
            }
            else
            {
                cachedUnlockModuleQueue.Enqueue(module);
            }
        }
    }

    public void UnlockModularButtonFlyToRelatePosition(int moduleType, Transform target)
    {
        // Resets the popup 70 units above its local origin and starts an alpha tween to full
        // opacity before the contents are filled in.
        unlockModular.transform.localPosition = Vector3.up * 70;
        var alphaAddon = TweenAlphaAddon.Begin(unlockModular, 0, 1);
        unlockModular.SetActive(true);
        unlockModularTitleLabel.gameObject.SetActive(true);
        unlockModularNameLabel.gameObject.SetActive(true);
        // The name text key is built from the numeric module type, so the text table needs a
        // "unlock_modular_name_" entry for each type that can be shown.
        unlockModularNameLabel.text = TextManager.GetText(string.Format("unlock_modular_name_{0}", moduleType));
        unlockModularTitleLabel.text = string.Format("{0}",  TextManager.GetText("unlock_new_modular_title"));
        // Aspect locking is turned off so MakePixelPerfect can apply the chosen sprite's native
        // size. Locking the aspect ratio to height and then setting the height to 54 scales the
        // icon to a fixed height while keeping its native proportions.
        unlockModularSprite.keepAspectRatio = UIWidget.AspectRatioSource.Free;
        unlockModularSprite.gameObject.SetActive(true);
        unlockModularActivity.gameObject.SetActive(false);
        // Module types without a case here keep the previous sprite name and still show the
        // sprite. Activity instead hides the sprite and shows its own object.
        switch ((UnLockModule)moduleType)
        {
            case UnLockModule.Task://任务模块
                unlockModularSprite.spriteName = "task_icon02";
                break;
            case UnLockModule.Building://建筑模块
                unlockModularSprite.spriteName = "item_icon_05";
                break;
            case UnLockModule.TigerMachine://老虎机
                unlockModularSprite.spriteName = "item_icon_04";
                break;
            case UnLockModule.AttackRobber://抢劫
                unlockModularSprite.spriteName = "patrol_icon_4";
                break;
            case UnLockModule.Gift://礼包
                unlockModularSprite.spriteName = "scene_button_activity";
                break;
            case UnLockModule.Trader://奸商
                unlockModularSprite.spriteName = "patrol_icon_12";
                break;
            case UnLockModule.EventPersonTip://事件角色提示
                unlockModularSprite.spriteName = "story_icon04";
                break;
            case UnLockModule.Invade://入侵
                unlockModularSprite.spriteName = "world_icon01";
                break;
            case UnLockModule.Family://家族
                unlockModularSprite.spriteName = "family_icon11";
                break;
            case UnLockModule.Levy://征税
                unlockModularSprite.spriteName = "icon_collect_tax";
                break;
            case UnLockModule.Training://训练
                unlockModularSprite.spriteName = "item_icon_01";
                break;
            case UnLockModule.Institute://研究所
				unlockModularSprite.spriteName = "camp_icon02";
				break;
            case UnLockModule.Activity:
                unlockModularSprite.gameObject.SetActive(false);
                unlockModularActivity.gameObject.SetActive(true);
                break;
        }
        unlockModularSprite.MakePixelPerfect();
        unlockModularSprite.keepAspectRatio = UIWidget.AspectRatioSource.BasedOnHeight;
        unlockModularSprite.height= 54;
        unlockModularBackground.SetActive(true);
        unlockModularVFX.gameObject.SetActive(true);
        unlockModularVFX.enabled = true;
        // The popup scales from zero to full size over 0.4 s with an overshooting ease. The
        // follow-up runs only after that tween finishes.
        var scale = TweenScale.Begin(unlockModular, 0.4f, Vector3.one);
        scale.from = Vector3.zero;
        scale.method = UITweener.Method.EaseOutSuperBack;
        scale.onFinished.Add(new EventDelegate(() => 
        {
            // Expression 1 makes the icon fly to its target, and Expression 2 makes it fade out in
            // place. For any other value neither branch runs, unlockModuleAnimPlaying stays true,
            // and queued modules are not started.
            if (DataManager.GetModuleUnlockData(moduleType).Expression == 1)
            {
                CoroutineTool.DoCoroutine(FlyToRelativePosition((UnLockModule)moduleType,target));
            }
            else if (DataManager.GetModuleUnlockData(moduleType).Expression == 2)
            {
                // Waits 1 s, then fades to transparent over 0.2 s. Everything is hidden and the
                // playing flag is cleared only when that fade completes.
                var alpha = TweenAlphaAddon.Begin(unlockModular, 0.2f, 0);
                alpha.delay = 1;
                alpha.onFinished.Add(new EventDelegate(() =>
                {
                    unlockModular.SetActive(false);
                    unlockModularTitleLabel.gameObject.SetActive(false);
                    unlockModularNameLabel.gameObject.SetActive(false);
                    unlockModularVFX.gameObject.SetActive(false);
                    unlockModuleAnimPlaying = false;
                    unlockModularBackground.SetActive(false);
                    switch ((UnLockModule) moduleType)
                    {
                            case UnLockModule.Trader:
                                // Only a Trader unlock refreshes a building on the city UI after
                                // the in-place fade.
                                UISystem.Instance.cityUI.RefreshTraderBuilding();
                                break;
                    }
                    PlayAnimFinish();
                }));
            }
        }));
    }

    public void PlayAnimFinish()
    {
        // Fires the show-finish event only when no further modules are waiting, so a batch of
        // unlocks reports completion once, after its last announcement.
        if (cachedUnlockModuleQueue.Count <= 0)
        {
            if (Event_ShowFinish != null)
            {
                Event_ShowFinish();
            }
        }
    }

    public IEnumerator FlyToRelativePosition(UnLockModule modularType,Transform target)
    {
        // Holds the popup on screen for 1 s, then tweens it over 0.5 s. The destination defaults
        // to the local origin, which is where Invade ends up.
        yield return new WaitForSeconds(1);
        var tp = TweenPosition.Begin(unlockModular, 0.5f, Vector3.zero);
        unlockModularTitleLabel.gameObject.SetActive(false);
        unlockModularNameLabel.gameObject.SetActive(false);
        unlockModularVFX.gameObject.SetActive(false);
        switch (modularType)
        {

            case UnLockModule.Invade:
                break;
            case UnLockModule.Building://建筑模块
            case UnLockModule.Task://任务模块
            case UnLockModule.TigerMachine://老虎机
            case UnLockModule.AttackRobber://抢劫
            case UnLockModule.Gift://礼包
            case UnLockModule.Training://训练
            case UnLockModule.Family://家族
            case UnLockModule.Institute://研究所
            case UnLockModule.Trader://奸商
            case UnLockModule.Activity:
            case UnLockModule.EventPersonTip:
                {
                    // The target's world position is converted into its parent's local space and
                    // used as the popup's local tween destination.
                    tp.to = target.transform.parent.InverseTransformPoint(target.transform.position);
                }
                break;
        }
        tp.onFinished.Add(new EventDelegate(() =>
        {
            if (Event_FlyFinish != null)
            {
                // The fly-finish event reports the module type before the popup is hidden and the
                // playing flag is cleared.
                Event_FlyFinish(modularType);

            }
            unlockModularBackground.SetActive(false);
            unlockModular.SetActive(false);
            unlockModuleAnimPlaying = false;
            unlockModularActivity.SetActive(false);
            PlayAnimFinish();

        }));
    }
}
