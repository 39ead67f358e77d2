using UnityEngine;

/// <summary>
/// Keeps a static reference to itself and, when its start handler is called, switches the game
/// manager to asset extraction, hides itself and shows the loading UI on its packing page.
/// </summary>
public class WelcomeUI : MonoBehaviour
{
    #region Property

    public static WelcomeUI instance;

    public static WelcomeUI Instance
    {
        get
        {
            return instance;
        }
    }

    #endregion

    #region Mono

    void Awake()
    {
            // Each Awake overwrites the reference, so the last WelcomeUI to wake is the one
            // returned.
            instance = this;

    }

    private void Start()
    {
    }

    private void Update()
    {

    }

    #endregion

    #region Event

    public void StartGameOnClick(GameObject sender)
    {
            // The state change is requested before this object is deactivated, and the loading
            // page is shown last.
            GOGameManager.Instance.ChangeState(GOGameManager.State.ExtractAssets, false);
            gameObject.SetActive(false);
			GameLauncher.Instance.loadingUI.Show(true,LoadingUI.PageEnum.Packing);

    }
    #endregion
}
