/*
 * Drives the tutorial overlay in the main-city scene. Init subscribes to TutorialManager's
 * before/after index-change events and maps tutorial step IDs to the TutorialIndicator objects
 * whose index matches each step's IndicatorIndex. On each index change the before handler hides
 * the dialog and the indicator of the step being left, and the after handler calls
 * ShowCurrentStep. DoShowCurrentStep reads the current step's TutorialData and sets the speech
 * text, dialog height, mask, input blocker, speaker, indicator, collider and dialog offset. Dialog
 * clicks and the delayed coroutines advance the sequence through TutorialManager.NextStep.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SimpleJson;

/// <summary>
/// 游戏场景中的新手导引UI（主城场景）。
/// </summary>
public class TutorialUI : MonoBehaviour
{
    #region Const Field

    /// <summary>
    /// These codes are matched against TutorialData.ActionIndex; within this class only the
    /// home-button and dialog-collider codes are checked.
    /// </summary>
    public const int ACTION_INDEX_UNLOCK_HOMEBUTTON  = 1;   // home按钮解锁
    public const int ACTION_INDEX_PLAY_SOUND         = 2;   // 播发音效
    public const int ACTION_ENABLE_DIALOG_COLLIDER   = 3;   // 使新手对话框碰撞体生效
    public const int ACTION_DELAY_SHOW               = 4;   // 延迟显示
    public const int ACTION_BLOCK_FULLSCREEN         = 5;   // 锁定用户操作

    #endregion

    #region InScene Reference Field

    public GameObject backgroundMask;        // 半透明背景遮罩
    public GameObject backgroundCollider;    // 主屏幕射线碰撞体
    public GameObject tutorialDialog;        // 教程UI，包括新手说话框、新手名字，名字，旁白板等
    public BoxCollider2D tutorialDialogBoxCollider;  // 新手导引对话碰撞体，用于处理点击后进入下一步
    public UISprite dialogMenuBGSprite;      // 新手对话的背景
    public UISprite speakerSprite;           // 新手头像
    public UITexture speakerTexture;         // 新手头像
    public UILabel speakLabel;               // 新手话语
    public UILabel speakerLabel;             // 新手名称
    public Transform positionAdjust;         // 由于对话框在不同步骤出现位置不同，使用此物体调整位置

    #endregion

    #region Field

    /// <summary>
    /// Keys are tutorial step IDs, not indicator indices, so several steps can share one indicator;
    /// 20 is only the initial capacity.
    /// </summary>
    public Dictionary<int, TutorialIndicator> indicatorDict = new Dictionary<int, TutorialIndicator>(20);

    #endregion

    #region Property

    /// <summary>
    /// Reads activeSelf, so this can report true while an inactive parent still keeps the mask
    /// hidden.
    /// </summary>
    public bool BackgroundMaskVisible
    {
        get { return backgroundMask.activeSelf; }
        set { backgroundMask.SetActive(value); }
    }

    public bool BackgroundColliderEnabled
    {
        get { return backgroundCollider.activeSelf; }
        set { backgroundCollider.SetActive(value); }
    }

    #endregion
    
    #region Method

    public void Start()
    {
    }

    public void Update()
    {
    }

    public void Init()
    {
        // Nothing in this class removes these handlers, so a second Init call would subscribe them
        // again and each index change would hide and show twice.
        TutorialManager.Instance.Event_BeforeIndexChange += HandleTutorialBeforeIndexChanged;
        TutorialManager.Instance.Event_AfterIndexChange  += HandleTutorialAfterIndexChanged;

        // FindObjectsOfTypeAll also returns inactive objects, so indicators that are hidden at
        // startup are still registered.
        TutorialIndicator[] array = Resources.FindObjectsOfTypeAll<TutorialIndicator>();
        foreach (var indicator in array)
        {
            RegisterIndicator(indicator);
        }
    }

    // 注册教程指示物体
    public void RegisterIndicator(TutorialIndicator indicator)
    {
        // Every tutorial row is scanned for each indicator, so one indicator is stored under every
        // step ID that names its index.
        foreach (var tutorialData in DataManager.GetTutorialDatas().dict.Values)
        {
            if (tutorialData.IndicatorIndex == indicator.index)
            {
                // The first indicator registered for a step ID is kept; any later one for the same
                // ID only logs a warning.
                if (!indicatorDict.ContainsKey(tutorialData.ID))
                {
                    indicatorDict.Add(tutorialData.ID, indicator);
                }
                else
                {
                    Debug.LogWarning("There are duplicated tutorial indicator index : " + indicator.index);
                }
            }
        }
    }

    // 开启教程序列
    public void StartTutorial()
    {
        ShowCurrentStep();
    }

	// 隐藏当前步骤
	public void HideCurrentStep()
    {
        tutorialDialog.SetActive(false);
        // This runs from the before-change handler, so CurrentIndex still names the step being
        // left.
        if (indicatorDict.ContainsKey(TutorialManager.CurrentIndex))
        {
            indicatorDict[TutorialManager.CurrentIndex].Hide();
        }
    }

	// 显示当前步骤
    public void ShowCurrentStep()
    {
		Debug.Log("此处因没有新手教程表，暂时注释。。。");
    }

    /// <summary>
    /// Must be run with StartCoroutine. It waits 1.5 s, lifts the full-screen block, then shows the
    /// step.
    /// </summary>
    public IEnumerator DelayShowCurrentStep()
    {
        yield return new WaitForSeconds(1.5f);
        UISystem.BlockFullScreen = false;
        this.DoShowCurrentStep();
    }

    public void DoShowCurrentStep()
    {
        TutorialData tutorialData = DataManager.GetTutorialData(TutorialManager.CurrentIndex);
        // A SpeakIndex of -1 leaves the dialog inactive, as HideCurrentStep left it, and skips the
        // height logic.
        if (tutorialData.SpeakIndex != -1)
        {
            speakLabel.text = LocalizationTool.GetText(string.Format("speak_content_{0}", tutorialData.SpeakIndex));
            if (tutorialData.ID == TutorialManager.Index_UpgradeCity)
            {
                // The localized text for this step is used as a format string, and {0} receives
                // the player name.
                speakLabel.text = string.Format(speakLabel.text, Player.PlayerName);   // 设置玩家姓名
            }
            tutorialDialog.SetActive(true);

            // 战斗部分的遮罩高度统一
            if (TutorialManager.CurrentIndex >= TutorialManager.Index_EnterBattle
                && TutorialManager.CurrentIndex <= TutorialManager.Index_StartFightVSZhangJiao)
            {
                dialogMenuBGSprite.height = 260;
            }
            else
            {
                // The background is sized to the label plus 82, with a floor of 210. A 150-high
                // label gives 232, and a 100-high label gives 210. At 128 both rules give 210.
                if (speakLabel.height >= 128)
                {
                    dialogMenuBGSprite.height = speakLabel.height + 82;
                }
                else
                {
                    dialogMenuBGSprite.height = 210;
                }
            }
        }

        // 音效
        SoundSystem.Instance.PlayNPCSound(tutorialData.ID);
        
        // These flags are stored as ints, and only the value 1 turns them on.
        BackgroundMaskVisible = (tutorialData.ScreenMask == 1);
        BackgroundColliderEnabled = (tutorialData.ScreenBlock == 1);
        if (tutorialData.ActionIndex == ACTION_INDEX_UNLOCK_HOMEBUTTON)
        {
            UISystem.Instance.mainUI.CheckHomeButtonUnlock();
        }

        // 显示说话人
        if (string.IsNullOrEmpty(tutorialData.Speaker))
        {
            speakerSprite.enabled = true;
            speakerTexture.enabled = false;
            speakerLabel.text = TextManager.GetText("xian_chang_name") + "：";
        }
        else
        {
            speakerSprite.enabled = false;
            speakerTexture.enabled = true;
            // A non-empty Speaker must be an integer string, because int.Parse throws
            // FormatException otherwise.
            HeroId id = (HeroId)int.Parse(tutorialData.Speaker);
            
        }

		// When the step has an indicator, the dialog takes clicks only for
		// ACTION_ENABLE_DIALOG_COLLIDER. Without an indicator, the dialog always takes the click
		// that advances the step.
		if (indicatorDict.ContainsKey(TutorialManager.CurrentIndex))
		{
			if (tutorialData.ActionIndex == ACTION_ENABLE_DIALOG_COLLIDER)
			{
				tutorialDialogBoxCollider.enabled = true;
			}
			else
			{
				tutorialDialogBoxCollider.enabled = false;
			}

			// 显示教程指示物体
			var indicator = indicatorDict[TutorialManager.CurrentIndex];
			indicator.Show();
		}
		else
		{
			tutorialDialogBoxCollider.enabled = true;
		}

        // 调整新手话语框的位置
        positionAdjust.localPosition = new Vector3(0, tutorialData.DialogOffset, 0);

        // 新手引导中某一步还需要执行更多的操作
        if (TutorialManager.CurrentIndex == TutorialManager.Index_EnterName)
        {
        }
        else if (TutorialManager.CurrentIndex == TutorialManager.Index_EnterBattle)
        {
            // 临时替换武将
            JsonArray containerHeroJson = new JsonArray(1);
            // One JsonObject is built per entry, and the variable is reassigned before each new
            // entry so that no entry overwrites an earlier one.
            JsonObject jsonObject = new JsonObject();
            jsonObject["heroid"] = 4000;
            jsonObject["herolv"] = 60;
            jsonObject["armyid"] = 3003;
            containerHeroJson.Add(jsonObject);

            // 临时替换兵种
            JsonArray containerSoldierJson = new JsonArray(3);
            jsonObject = new JsonObject();
            jsonObject["sid"] = 3002;
            jsonObject["num"] = 1000;
            jsonObject["pos"] = 1;
            jsonObject["trainLv"] = 0;
            containerSoldierJson.Add(jsonObject);

            jsonObject = new JsonObject();
            jsonObject["sid"] = 3003;
            jsonObject["num"] = 1000;
            jsonObject["pos"] = 2;
            jsonObject["trainLv"] = 0;
            containerSoldierJson.Add(jsonObject);

            jsonObject = new JsonObject();
            jsonObject["sid"] = 2005;
            jsonObject["num"] = 1000;
            jsonObject["pos"] = 3;
            jsonObject["trainLv"] = 0;
            containerSoldierJson.Add(jsonObject);
        }
        else if (TutorialManager.CurrentIndex == TutorialManager.Index_CaoCaoCome
                || TutorialManager.CurrentIndex == TutorialManager.Index_LiuBeiCome
                || TutorialManager.CurrentIndex == TutorialManager.Index_SunJianCome
                || TutorialManager.CurrentIndex == TutorialManager.Index_EndBattle)
        {
        }
        else if (TutorialManager.CurrentIndex == TutorialManager.Index_GotoTask - 1)
        {
            // 会玩的玩家暂时还存在压在新手教程界面上选择城池，跳过新手教程的情况，这样会直接跳过后面的新手教程
            // 因此在此处打开官府界面，断绝跳过新手教程的可能性
            UISystem.Instance.mainUI.ButtonCityOnClick();
        }
    }

    public void TutorialDialogOnClick()
    {
        // The dialog is hidden before advancing; any further step change is handled by
        // TutorialManager.NextStep.
        tutorialDialog.SetActive(false);
        TutorialManager.NextStep();
    }

    public void GameStroyDisplayFinish()
    {
        // DoNextStep is an iterator, so calling it without StartCoroutine would do nothing.
        StartCoroutine(DoNextStep());
    }
    
	// 跳过第一步
	public void SkipFirstStep()
    {
        // Advances at once, without the 1.5 s wait that GameStroyDisplayFinish uses.
        TutorialManager.NextStep();
    }

    public IEnumerator DoNextStep()
    {
        yield return new WaitForSeconds(1.5f);
        TutorialManager.NextStep();
    }

    /// <summary>
    /// Handles the tutorial index changed event.
    /// </summary>
    public void HandleTutorialBeforeIndexChanged()
    {
        HideCurrentStep();
    }

    /// <summary>
    /// Handles the tutorial index changed event.
    /// </summary>
    public void HandleTutorialAfterIndexChanged()
    {
        ShowCurrentStep();
    }
    #endregion

}
