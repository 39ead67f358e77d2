/*
 * Runs the game's launch sequence and exposes one shared dialog. Start either shows a health
 * notice page through a coroutine or, on overseas builds, skips straight to the Loading phase.
 * Once that page is flagged as shown, Update moves the phases in order: after 1.6 seconds it shows
 * the loading UI, then hides the page, then asks GOGameManager for InitSystem once. The static
 * instance set in Start lets ShowDialog and CloseDialog reach the commonDialog.
 */
using UnityEngine;
using System.Collections;

public class GameLauncher : MonoBehaviour
{
    public TweenAlpha screenAnimTweener;


    public GameObject healthyPageView;
    public GameObject initialPageView;

    public LoadingUI loadingUI;

    public AutoDialog commonDialog;

    /// <summary>
    /// Phases only advance forward, and the timer is reset to zero at each transition.
    /// </summary>
    private enum Phase
    {
        HealtyDisplay,
        BGFadeout,
        Loading,
    }

    /// <summary>
    /// Accumulates only while healthyPageShowed is true, so the delay counts from when the page
    /// appeared.
    /// </summary>
    private float timer;

    private bool healthyPageShowed = false;
    private bool isEnd = false;

    private const float healtyDuration = 1.6f;
    /// <summary>
    /// With zero, BGFadeout ends on the next frame whose deltaTime is positive.
    /// </summary>
    private const float fadeOutDuration = 0f;
    Phase phase = Phase.HealtyDisplay;

    /// <summary>
    /// ShowDialog reads this without a null check, so it must not be called before Start has run.
    /// </summary>
    private static GameLauncher instance;

    public static GameLauncher Instance
    {
        get { return instance; }
    }

    private bool isOverSeaBuild = false;

    void Start()
    {
        instance = this;
        // Overseas builds set the shown flag and jump to Loading, so the first Update requests
        // InitSystem directly.
        isOverSeaBuild = BaseNetworkManager.IsOverSeaBuild();
        if (isOverSeaBuild)
        {
            AndroidInterfaces.CallHideSplashActivity();
            healthyPageShowed = true;
            phase = Phase.Loading;
        }
        else
        {
            StartCoroutine(ShowHealthyPage());
        }

        if (ExtractManager.Instance != null)
        {
            //check need extract only to show the first loading description text
            if (ExtractManager.Instance.CheckNeedExtract())
                GOGameManager.isFirstLaunch = true;

            // On iPhone the loading text is not set here.
            if (Application.platform != RuntimePlatform.IPhonePlayer)
                ShowLoadingPage();
        }
    }

    public IEnumerator ShowHealthyPage()
    {
        // The page is activated 0.1 seconds after Start, so Update's timer starts counting only
        // from then.
        yield return new WaitForSeconds(0.1f);

        healthyPageView.SetActive(true);

        if (Application.platform == RuntimePlatform.Android)
            AndroidInterfaces.CallHideSplashActivity();

        healthyPageShowed = true;
    }

    public void ShowLoadingPage()
    {
        // The review branch uses a different prompt key and passes extra flags to the loading UI.
        if (GOGameManager.isFirstLaunch && Constant.IS_IN_REVIEW)
            loadingUI.SetTextMessage(TextManager.GetText("first_prompt_text_for_review")
                                   , TextManager.GetText("first_loading_text"), false, true, true);
        else
            loadingUI.SetTextMessage(TextManager.GetText("first_prompt_text"), TextManager.GetText("first_loading_text"));
    }

    void Update()
    {
        if (healthyPageShowed)
        {
            timer += Time.deltaTime;
            switch (phase)
            {
                case Phase.HealtyDisplay:
                    {
                        // At 60 frames per second this passes after about 97 frames.
                        if (timer > healtyDuration)
                        {
                            if(loadingUI != null)
                            {
                                loadingUI.Show(true, LoadingUI.PageEnum.Packing);
                            }
                            phase = Phase.BGFadeout;
                            timer = 0;
                        }

                    }
                    break;

                case Phase.BGFadeout:
                    {
                        if (timer > fadeOutDuration)
                        {
                            healthyPageView.SetActive(false);
                            phase = Phase.Loading;
                            timer = 0;
                        }
                    }
                    break;

                case Phase.Loading:
                    {
                        // isEnd is set even when GOGameManager.Instance is null, so the state
                        // change is attempted on one frame only.
                        if (!isEnd)
                        {
                            if(GOGameManager.Instance != null)
                                GOGameManager.Instance.ChangeState(GOGameManager.State.InitSystem);
                            isEnd = true;
                        }
                    }
                    break;
            }

        }
    }

    public static AutoDialog ShowDialog(string content,
                                        string title = "",
                                        ConfirmStyle confirmStyle = ConfirmStyle.Yes,
                                        XiaoChanStyle style = XiaoChanStyle.normal,
                                        System.Action<bool> confirmCallback = null,
                                        System.Action closeCallback = null,
                                        string yesText = "",
                                        string noText = "",
                                        bool anyTouchClose = true)
    {
        AutoDialog dialog = instance.commonDialog;

        // An open dialog is returned unchanged, so this call's content and callbacks are dropped.
        if (dialog.pageGameObject.activeSelf)
            return dialog;

        HintBox.Hide();

        dialog.SetContent(title, content, confirmStyle);
        dialog.SetConfirmCallback(confirmCallback);
        dialog.SetCloseCallback(closeCallback);

        dialog.SetSpeakerStyle(style);

        // Empty strings leave the button's current text in place.
        if (!string.IsNullOrEmpty(yesText)) { dialog.SetYesButtonText(yesText); }
        if (!string.IsNullOrEmpty(noText)) { dialog.SetNoButtonText(noText); }
        dialog.anyTouchClose = anyTouchClose;

        dialog.Show();
        return dialog;
    }

    /// <summary>
    /// close dailog
    /// </summary>
    public static void CloseDialog()
    {
        // Safe to call before Start, when no instance exists yet.
        if (instance != null)
        {
            instance.commonDialog.CloseButtonOnClick();
        }
    }
}
