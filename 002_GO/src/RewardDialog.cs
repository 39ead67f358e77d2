/*
 * Shows a reward popup. SetContent fills a grid with one pooled GiftBagItem per reward, lays the
 * grid out by reward count and queues follow-up handlers. The confirm button runs only the confirm
 * chain and the close button runs only the close chain; each then hides the page and resets
 * per-show state. Item views are never destroyed: RemoveAllGiftBagItems parks them under recycle,
 * and AddRewardItem reuses them before it instantiates the prefab that LoadAtlasAsync fetches when
 * Init runs. Every public method first asks LuaInject for a patch and, if one exists, runs it
 * instead of the whole C# body.
 */
using UnityEngine;
using System.Collections.Generic;
using BeltaVel.Tool;
using System.Collections;

using ResData = System.Collections.Generic.Dictionary<int, int>;
using AssetBundles;

public class RewardDialog : BaseUI
{
	#region LocalVar
	public UILabel titleLabel;
	public UIGrid itemList;
	public GameObject redButton;
	public GameObject grayButton;
	public UILabel buttonLabel;
	public UILabel buttonLabelGray;
	public GameObject starVFX;
	public TextRiseUpSubVFX textRiseUpVFX;
	public UIScrollView itemScrollview;
	public SpringPanel springPanel;
	public Transform recycle;
	public GameObject giftDataItemPrefab;

	/// <summary>
	/// SetContent adds handlers to both delegates with +=. The confirm and close buttons each
	/// invoke one delegate and set both to null.
	/// </summary>
	public System.Action confirmCallback = null;
	public System.Action closeCallback = null;

	/// <summary>
	/// Items currently shown in the grid, in reward order.
	/// </summary>
	public List<GiftBagItem> giftBagItemList = new List<GiftBagItem>(4);
	/// <summary>
	/// Hidden items parented under recycle. Together with giftBagItemList it holds every item
	/// created so far, so the total only grows to the largest reward list shown.
	/// </summary>
	public Queue<GiftBagItem> recycledGiftBagItemQueue = new Queue<GiftBagItem>(4);

	/// <summary>
	/// Stored by SetContent and read when a callback fires, after SetContent has returned.
	/// </summary>
	public List<ConvertedHeroSoulData> mConvertedHeroSoulList;
	/// <summary>
	/// SetContent passes this to every item's Init, so it has to be set before that call; confirm
	/// and close reset it to false.
	/// </summary>
	public bool doubleAward = false;
	public TweenPosition ybTweenPos;
    #endregion

	#region Init

	public void Start ()
	{
        if (LuaInject.HasPatch("RewardDialog",  "Start" ) ) {
            object ret = LuaInject.CallPatch("RewardDialog",  "Start" , new object[]{ this } );
            return;
        }
		// The rising text and the stars stay hidden until PlayTextAnimation or PlayStartVFX turns
		// them on; the text effect runs with a speed factor of 2.
		textRiseUpVFX.Init();
		textRiseUpVFX.SpeedFactor = 2.0f;
		textRiseUpVFX.gameObject.SetActive(false);
		starVFX.SetActive(false);
	}

	/// <summary>
	/// 初始化页面
	/// </summary>
	public void Init ()
	{
        if (LuaInject.HasPatch("RewardDialog",  "Init" ) ) {
            object ret = LuaInject.CallPatch("RewardDialog",  "Init" , new object[]{ this } );
            return;
        }

		buttonLabel.text = LocalizationTool.GetText("button_confirm");
		buttonLabelGray.text = LocalizationTool.GetText("button_confirm");

		// Channels whose name contains "japan" get zero letter spacing on both button labels; all
		// others get 10.
		if (BaseNetworkManager.GetChannelName().Contains("japan")){
			buttonLabel.spacingX = 0;
			buttonLabelGray.spacingX = 0;
		}else{
			buttonLabel.spacingX = 10;
			buttonLabelGray.spacingX = 10;
		}

		// Starts the prefab load without waiting for it. AddRewardItem can only instantiate new
		// items once giftDataItemPrefab is assigned, either here or in the scene.
		BeltaVel.Tool.CoroutineTool.DoCoroutine(LoadAtlasAsync(), null);
	}

	/// <summary>
	/// 设置内容
	/// </summary>
	public void SetContent(string titleText, string buttonText, RewardDataObject rewardDatasObject, System.Action pConfirmCallback, System.Action pCloseCallback)
	{
        if (LuaInject.HasPatch("RewardDialog",  "SetContent" ) ) {
            object ret = LuaInject.CallPatch("RewardDialog",  "SetContent" , new object[]{ this, titleText, buttonText, rewardDatasObject, pConfirmCallback, pCloseCallback } );
            return;
        }

        // Caller handlers are added, not assigned, so handlers from a show that was not dismissed
        // through confirm or close are still queued.
        confirmCallback += pConfirmCallback;
        closeCallback += pCloseCallback;
		// Cleared before the rebuild and set again at the end; the tip handler reads whatever
		// value is current when it fires.
		this.mConvertedHeroSoulList = null;

		// Parks all previous items before new ones are added. Showing 5 rewards and then 2 leaves
		// 3 pooled; a later show of 6 then reuses 5 and instantiates 1.
		RemoveAllGiftBagItems();

		titleLabel.text = titleText;
		foreach (RewardData rewardData in rewardDatasObject.rewardList)
		{
			GiftBagItem giftBagItem = AddRewardItem();
			giftBagItem.Init(rewardData.id, rewardData.type, rewardData.num, doubleAward);
			// Repositioning after each add keeps the grid laid out as items arrive.
			itemList.Reposition();
		}

		// Four or more rewards get a left pivot at x = -183; zero to three are centered at the
		// origin. With 5 rewards the Left branch runs, and Reposition then applies the new pivot
		// to the children.
		if (rewardDatasObject.rewardList.Count > 3)
		{
			itemList.pivot = UIWidget.Pivot.Left;
			itemList.transform.localPosition = new Vector3(-183,0,0);
			itemList.Reposition();
		}
		else{
			itemList.pivot = UIWidget.Pivot.Center;
			itemList.transform.localPosition = Vector3.zero;
			itemList.Reposition();
		}

		// The scroll view is reset and the spring panel enabled only after the grid layout is
		// final.
		itemScrollview.ResetPosition();
		springPanel.enabled = true;
		
		RefreshConfirmButton(buttonText);
		this.mConvertedHeroSoulList = rewardDatasObject.convertedHeroSoulList;
		// The tip handler goes onto both chains after the caller's handlers. Whichever button
		// dismisses, the tip shows once and after the caller's code.
		confirmCallback += this.ShowHeroConvertToHeroSoulTipIfNeed;
		closeCallback += this.ShowHeroConvertToHeroSoulTipIfNeed;
	}

	public void ShowHeroConvertToHeroSoulTipIfNeed()
	{
        if (LuaInject.HasPatch("RewardDialog",  "ShowHeroConvertToHeroSoulTipIfNeed" ) ) {
            object ret = LuaInject.CallPatch("RewardDialog",  "ShowHeroConvertToHeroSoulTipIfNeed" , new object[]{ this } );
            return;
        }

		// Uses the list stored by the latest SetContent, not one captured for each call.
		this.ShowHeroConvertToHeroSoulTip(this.mConvertedHeroSoulList);
	}

	public void ShowHeroConvertToHeroSoulTip(List<ConvertedHeroSoulData> whichDataList)
	{
        if (LuaInject.HasPatch("RewardDialog",  "ShowHeroConvertToHeroSoulTip" ) ) {
            object ret = LuaInject.CallPatch("RewardDialog",  "ShowHeroConvertToHeroSoulTip" , new object[]{ this, whichDataList } );
            return;
        }

		// A null or empty list shows nothing. Otherwise each hero id is looked up in
		// GameSystem.Heros and its name appended as "[Name] ". Two heroes give "[A] [B] ", which
		// fills the localized message shown in a single dialog.
		if (whichDataList != null && whichDataList.Count > 0)
		{
			string msg = string.Empty;
			string heroNames = string.Empty;
			for (int i = 0; i < whichDataList.Count; i++)
			{
				heroNames += string.Format("[{0}] ", GameSystem.Heros[whichDataList[i].heroId].NameText);
			}

			msg = string.Format(LocalizationTool.GetText("owned_hero_convert_to_soul_"), heroNames);
			UISystem.ShowDialog(msg);
		}
	}

	public GiftBagItem AddRewardItem()
	{
        if (LuaInject.HasPatch("RewardDialog",  "AddRewardItem" ) ) {
            object ret = LuaInject.CallPatch("RewardDialog",  "AddRewardItem" , new object[]{ this } );
            return (GiftBagItem)ret;
        }

		GiftBagItem giftItem;
		// Reuses the oldest parked item by moving it back under the grid; only an empty pool
		// causes giftDataItemPrefab to be instantiated.
		if (recycledGiftBagItemQueue.Count > 0)
		{
			giftItem = recycledGiftBagItemQueue.Dequeue();
			giftItem.transform.parent = itemList.transform;
		}
		else
		{
			GameObject giftItemObj = NGUITools.AddChild(itemList.gameObject, giftDataItemPrefab);
			giftItem = giftItemObj.GetComponent<GiftBagItem>();
		}
		// The returned item is registered as shown, but the caller still has to call its Init.
		giftBagItemList.Add(giftItem);
		
		return giftItem;
	}

	public void RemoveAllGiftBagItems()
	{
        if (LuaInject.HasPatch("RewardDialog",  "RemoveAllGiftBagItems" ) ) {
            object ret = LuaInject.CallPatch("RewardDialog",  "RemoveAllGiftBagItems" , new object[]{ this } );
            return;
        }

		foreach (GiftBagItem giftItem in giftBagItemList)
		{
			recycledGiftBagItemQueue.Enqueue (giftItem);
			// Moving the item under recycle takes it out of the grid's layout without destroying
			// it.
			giftItem.transform.parent = recycle;
		}
		
		this.giftBagItemList.Clear();
	}

	/// <summary>
	/// 用美术资源刷新按钮
	/// </summary>
	public void RefreshConfirmButton(string buttonText)
	{
        if (LuaInject.HasPatch("RewardDialog",  "RefreshConfirmButton" ) ) {
            object ret = LuaInject.CallPatch("RewardDialog",  "RefreshConfirmButton" , new object[]{ this, buttonText } );
            return;
        }

		// Only the red button's label gets the caller's text; the gray label keeps the text Init
		// set.
		this.buttonLabel.gameObject.SetActive(true);
		this.buttonLabel.text = buttonText;
	}

	/// <summary>
	/// Sets the visible of the UI page.
	/// </summary>
	/// <param name="visible">If set to <c>true</c> visible.</param>
	public override void SetPageVisible(bool visible, int popStackCount = 0, int changeVisibleCount = 0)
	{
        if (LuaInject.HasPatch("RewardDialog",  "SetPageVisible" ) ) {
            object ret = LuaInject.CallPatch("RewardDialog",  "SetPageVisible" , new object[]{ this, visible, popStackCount, changeVisibleCount } );
            return;
        }

		base.SetPageVisible(visible, popStackCount, changeVisibleCount);
	}
	#endregion

	/// <summary>
	/// 星星光效
	/// </summary>
	public void PlayStartVFX()
	{
        if (LuaInject.HasPatch("RewardDialog",  "PlayStartVFX" ) ) {
            object ret = LuaInject.CallPatch("RewardDialog",  "PlayStartVFX" , new object[]{ this } );
            return;
        }

		// The star effect stays on until a button click turns it off.
		starVFX.SetActive(true);
	}

	/// <summary>
	/// 播放文字动画
	/// </summary>
	/// <param name="textStr">Text string.</param>
	public void PlayTextAnimation(string textStr)
	{
        if (LuaInject.HasPatch("RewardDialog",  "PlayTextAnimation" ) ) {
            object ret = LuaInject.CallPatch("RewardDialog",  "PlayTextAnimation" , new object[]{ this, textStr } );
            return;
        }

		// The effect is activated before SetText and PlayAnimation so it is live when the
		// animation starts; the color is always the positive color.
		textRiseUpVFX.gameObject.SetActive(true);
		textRiseUpVFX.SetText(textStr);
		textRiseUpVFX.SetTextColor(TextRiseUpVFX.PositiveColor);
		textRiseUpVFX.PlayAnimation();
	}

	public void ConfirmButtonOnClick()
	{
        if (LuaInject.HasPatch("RewardDialog",  "ConfirmButtonOnClick" ) ) {
            object ret = LuaInject.CallPatch("RewardDialog",  "ConfirmButtonOnClick" , new object[]{ this } );
            return;
        }

        // Runs the confirm chain once, then drops the close chain without running it, so a confirm
        // never triggers close handlers.
        if (confirmCallback != null) {
            confirmCallback();
            confirmCallback = null;
        }

        if (closeCallback != null) {
            closeCallback = null;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");

		starVFX.SetActive(false);
		textRiseUpVFX.gameObject.SetActive(false);
		
		// Reset so the next SetContent shows no double rewards unless the flag is set again.
		doubleAward = false;
		
		pageGameObject.SetActive(false);
	}

    public void SetConfirmCallback(System.Action callback) {
        if (LuaInject.HasPatch("RewardDialog",  "SetConfirmCallback" ) ) {
            object ret = LuaInject.CallPatch("RewardDialog",  "SetConfirmCallback" , new object[]{ this, callback } );
            return;
        }

        // Assignment replaces every handler SetContent added, including the hero-soul tip, so
        // calling this after SetContent drops them.
        confirmCallback = callback;
    }

	public void SetConfimCallback(System.Action CloseBack)
	{
        if (LuaInject.HasPatch("RewardDialog",  "SetConfimCallback" ) ) {
            object ret = LuaInject.CallPatch("RewardDialog",  "SetConfimCallback" , new object[]{ this, CloseBack } );
            return;
        }

		// Replaces the close chain in the same way; the parameter becomes closeCallback.
		closeCallback = CloseBack;
	}

	public void GrayConfirmButtonOnClick()
	{
        if (LuaInject.HasPatch("RewardDialog",  "GrayConfirmButtonOnClick" ) ) {
            object ret = LuaInject.CallPatch("RewardDialog",  "GrayConfirmButtonOnClick" , new object[]{ this } );
            return;
        }

        // Hides the page and effects but leaves both callback chains and doubleAward unchanged.
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
		pageGameObject.SetActive(false);
		starVFX.SetActive(false);
		textRiseUpVFX.gameObject.SetActive(false);
	}

	public void CloseButtonOnClick()
	{
        if (LuaInject.HasPatch("RewardDialog",  "CloseButtonOnClick" ) ) {
            object ret = LuaInject.CallPatch("RewardDialog",  "CloseButtonOnClick" , new object[]{ this } );
            return;
        }

        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        // Mirrors the confirm path: runs the close chain once and drops the confirm chain without
        // running it.
        if (closeCallback != null) {
            closeCallback();
            closeCallback = null;
        }
        if (confirmCallback != null) {
            confirmCallback = null;
        }

		pageGameObject.SetActive(false);
		starVFX.SetActive(false);
		textRiseUpVFX.gameObject.SetActive (false);
		doubleAward = false;
	}
    /// <summary>
    /// Loads the atlas async.
    /// </summary>
    /// <returns>The atlas async.</returns>
    /// <param name="paraSprites">Para sprites.</param>
    /// <param name="callback">Callback.</param>
    public IEnumerator LoadAtlasAsync(UISprite[] paraSprites = null, System.Action callback = null) {
        // A Lua patch's result is yielded once and ends the coroutine.
        if (LuaInject.HasPatch("RewardDialog",  "LoadAtlasAsync" ) ) {
            object ret = LuaInject.CallPatch("RewardDialog",  "LoadAtlasAsync" , new object[]{ this, paraSprites, callback } );
            yield return ret;
            yield break;
        }

        // If a prefab is already set, from the scene or an earlier run, loading is skipped.
        if (giftDataItemPrefab == null)
        {
                var resPrefab = AssetBundleManager.LoadAssetAsync("prefab.common", "GiftBagItem", typeof(GameObject));
                // A null request logs a message and ends the coroutine without running callback,
                // leaving the prefab null.
                if (resPrefab == null)
                {
                        Debug.Log(".............load bundle failed");
                        yield break;
                }
                // Waits for the asset bundle request, then keeps the loaded GameObject as the
                // template for new items.
                yield return resPrefab;
                GameObject tmpGo = resPrefab.GetAsset<GameObject>();
                giftDataItemPrefab = tmpGo;
        }

        // The callback runs only after a load that succeeded or was skipped.
        if(null != callback)
            callback();
    }
}
