/*
 * Holds the start screen's state and its widget references for the game's scripts. Serialized
 * fields point at the logo, login, register and server-list widgets, three JSON arrays hold the
 * area, server and notice lists, and a static instance gives global access. Most private state is
 * exposed through read-only properties, while LoginState, recycle and sprites can also be written.
 * The sprite array is found lazily on first read and then cached until it is replaced.
 */
using UnityEngine;
using SimpleJson;
using System.Collections.Generic;
public partial class InitialUI : BaseUI
{
	public static bool prefabLoaded = false;
    public static bool firstLoadUserName = true;
	/// <summary>
	/// Shared handle read back through Instance; scripts assign it through the bridge's instance
	/// setter.
	/// </summary>
	public static InitialUI instance=null;
    public static int KEEP_SERVER_ID_COUNT = 3;
    public static string GUEST_PASSWORD="guest";
	private AssetBundle _assetBundle=null;
	private UISprite[] _sprites=null;	
	private Transform _recycle=null;
	public GameObject logoTexture=null;
	public GameObject loginPage=null;
	public GameObject serverListPage=null;
	public UILabel currentServerLabel=null;
    public UILabel currentUserNameLabel = null;
	public UILabel versionCode=null;

	public GameObject firstRegisterPromptText=null;

	public GameObject buttonChooseServer=null;
	public GameObject registerRegion=null;
	public GameObject loginRegion=null;
	public UISprite registerTabBG=null;
	public UISprite loginTabBG=null;
	public UIButtonStateEx registerTabState=null;
	public UIButtonStateEx loginTabState=null;
	public UIInput registerUserNameInput=null;
	public UIInput registerPasswordInput=null;
	public UIInput registerPasswordInput2=null;
	public UILabel registerUserNameLabel=null;
	public UILabel registerPasswordLabel=null;
	public UILabel registerPasswordLabel2=null;
	public UIInput loginUserNameInput=null;
	public UIInput loginPasswordInput=null;
	public UILabel loginUserNameLabel=null;
	public UILabel loginPasswordLabel=null;
	public UILabel registerLoginButtonLabel=null;
	public GameObject showPasswordDot=null;
    public GameObject guestLoginButton = null;

	public string versionUpdateUrl=null;
	public bool hasShowNotice=false;
	public JsonArray areaListJsonData=null;
	public JsonArray serverListJsonData=null;
	public JsonArray noticeJsonData=null;
	
	
	//ChooseServerData相关
	public List<int> recommendAreaList=null;
	public List<ServerData> recommendSetverDataList=null;
	
	
	/// <summary>
	/// Backs both loginState and LoginState, so a write through LoginState shows up in either
	/// getter.
	/// </summary>
	private LoginState _loginState=LoginState.None;
    private InitialUI.State _state;
    private bool _checkLoadingExecuted;
    private float _asdkLoginingTimer;
    
    
	
	//UI状态
	public enum State
	{
		None,
		Root,
		Loading,
		ChooseServer,
		OtherState
	}

	public InitialUI.State state
	{
		get
		{
			return this._state;
		}
		set
		{
			this._state = value;
		}
	}

	public bool checkLoadingExecuted
	{
		get
		{
			return this._checkLoadingExecuted;
		}
		set
		{
			this._checkLoadingExecuted = value;
		}
	}

	public float asdkLoginingTimer
	{
		get
		{
			return this._asdkLoginingTimer;
		}
		set
		{
			this._asdkLoginingTimer = value;
		}
	}

	public LoginState loginState
	{
		get
		{
			return this._loginState;
		}
		set
		{
			this._loginState = value;
		}
	}

	/// <summary>
	/// True when any one of the three platform login-way flags is on; all three flags are read on
	/// every call, whatever platform is running.
	/// </summary>
	public static bool IsExternalSdkLogin
	{
		get
		{
			return BaseLoginWayForPC.IsOn || BaseLoginWayForIOS.IsOn || BaseLoginWayForAndroid.IsOn;
		}
	}

	public static InitialUI Instance
	{
		get
		{
			return instance;
		}
		set
		{
			instance = value;
		}
	}

	public Transform recycle
	{
		get
		{
			return this._recycle;
		}
		set
		{
			this._recycle = value;
		}
	}
	
	/// <summary>
	/// Scans all child UISprites, inactive ones included, on the first read and caches the array.
	/// Children added later are not seen until the cache is replaced through sprites, and assigning
	/// null there makes the next read scan again.
	/// </summary>
	public UISprite[] Sprites
	{
		get
		{
			if(this._sprites==null)
			{				
				this._sprites=this.transform.GetComponentsInChildren<UISprite>(true);	
			}
			return this._sprites;
		}
	}
	
	public UISprite[] sprites
	{
		get
		{
			return this._sprites;
		}
		set
		{
			this._sprites=value;
		}
	}

	public AssetBundle AssetBundle			
	{
		get
		{
			return this._assetBundle;
		}
		set
		{
			this._assetBundle = value;
		}
	}

	public static string s_ExportFolderPath = "";
	
   
	

	
	//临时登录窗口相关
	public string currentUserName="test";
	public string currentUserPassword="test";
	public int currentServerId=0;

    /// <summary>
    /// Starts at 90 and uses the best version item's far clip only when that item exists and its id
    /// equals the current quality setting. For example, an item with id 2 and far clip 150 gives
    /// 150 under quality setting 2, but 90 under setting 1.
    /// </summary>
    static public float QualityCameraFarClip
    {
        get
        {
            float cf = 90f;
            VersionItem versionItem = VersionController.GetTheBestVersionItem();
            if (versionItem != null && versionItem.id == OptionController.Instance.QualitySetting)
            {
                cf = versionItem.QualityCameraFarClip;
            }
            return cf;
        }
    }

    public bool HasShowNotice
    {
        get
        {
            return hasShowNotice;
        }
        // Writing through this property also logs the new value, which a direct write to the
        // public field hasShowNotice does not do.
        set
        {
            this.hasShowNotice = value;
            LogManager.Log("1 hasShowNotice = " + hasShowNotice);
        }
    }

    public SimpleJson.JsonArray NoticeJsonData
    {
        get
        {
            return this.noticeJsonData;
        }
    }

    public LoginState LoginState
    {
        get
        {
            return this._loginState;
        }
        set
        {
            this._loginState = value;
        }
    }
}
