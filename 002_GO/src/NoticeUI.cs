/*
 * Shows the notice (bulletin) page: a server reply fills a per-tab text table, tab buttons switch
 * the shown text and report each click to the network manager, and a roller object is tweened in
 * and out. GetNoticeFinish parses the reply through SetTextDictionary and then opens the page.
 * Show does nothing until that table has at least one entry. The table is rebuilt on each
 * successful reply, while the static Event_OnClese lets other code react when the page is closed.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using BeltaVel.Common;

public class NoticeUI : BaseUI {
	public System.Action<bool> Event_HasUnreadMail;
	
	public static NoticeUI instance = null;

	public static System.Action Event_OnClese;
	
	public UILabel contentLabel;
	public GameObject rollerDown;
	public GameObject contentRoot;
	public UIScrollView contentScrollView;
	public Dictionary<NoticeType, string> textDictionary = new Dictionary<NoticeType, string>();
	public List<UIButtonStateEx> stateList = new List<UIButtonStateEx>();
	public SimpleJson.JsonArray mNoticeData;
	public SimpleJson.JsonArray NoticeData { get { return mNoticeData; } }

	
	/// <summary>
	/// Registers itself with UISystem and starts hidden; labels are bound now if text data is
	/// already loaded, or later through the loaded event.
	/// </summary>
	public void Start() {
		UISystem.Instance.noticeUI = this;
		pageGameObject.SetActive(false);
		if(DataManager.textDataLoaded){
			InitLocalization();
		}else{
			DataManager.Event_TextData_Loaded += InitLocalization;
		}
	}
	public void InitLocalization(){
		var uiLabels = pageGameObject.GetComponentsInChildren<UILabelLocalization>(true);
		if( null != uiLabels ){
			for(var i=0;i<uiLabels.Length;++i){
				uiLabels[i].BindText();
			}
		}
	}



	/// <summary>
	/// Every open resets to the News text (empty if the table has none) and selects the first
	/// button.
	/// </summary>
	public void Init(){
		contentLabel.text = textDictionary.ContainsKey(NoticeType.News) ? textDictionary[NoticeType.News] : string.Empty;
		ResetButtonState(0);
	}
		
	/// <summary>
	/// Builds one label from all entries, each as its title, a newline, its content, then a blank
	/// line; a null array leaves the label and stored data unchanged.
	/// </summary>
	public void SetContent(SimpleJson.JsonArray noticeData)
	{
		if (noticeData == null) return;
		mNoticeData = noticeData;
		contentLabel.text = string.Empty;
		foreach (SimpleJson.JsonObject item in noticeData)
		{
			contentLabel.text = string.Format("{0}{1}\n", contentLabel.text, item["title"].ToString());
			contentLabel.text = string.Format("{0}{1}\n\n", contentLabel.text, item["content"].ToString());
		}
	}

	/// <summary>
	/// Rebuilds the table from scratch; any tab string outside the four known ones goes to
	/// NoticeType.Not, and a later entry with the same tab overwrites an earlier one, so two "news"
	/// items keep only the second content.
	/// </summary>
	public void SetTextDictionary(SimpleJson.JsonArray noticeData){
		if (noticeData == null) return;
		textDictionary.Clear();
		foreach (SimpleJson.JsonObject item in noticeData){
			NoticeType tab;
			switch(item["tab"].ToString()){
			case "news":
				tab = NoticeType.News;
				break;
			case "herald":
				tab = NoticeType.Herald;
				break;
			case "activity":
				tab = NoticeType.Activity;
				break;
			case "connect":
				tab = NoticeType.Connect;
				break;
			default:
				tab = NoticeType.Not;
				break;
			}
			string content = item["content"].ToString();
			textDictionary[tab] = content;
		}
	}

	/// <summary>
	/// The button's Tag value is both the NoticeType and the one-based button position: a Tag of 2
	/// shows the Herald text (if present) and selects stateList[1]. If the tab has no text, the
	/// label keeps its previous text but the selection still moves.
	/// </summary>
	public void NoticeButtonOnClick(GameObject obj){
		int clickType = obj.GetComponent<Tag>().intValue;
		RecordNoticeUIClick(clickType);
		if (textDictionary.ContainsKey((NoticeType)clickType))
		{
			contentLabel.text = textDictionary[(NoticeType)clickType];
		}
		ResetButtonState(clickType - 1);
	}

	// record the click reason
	private void RecordNoticeUIClick(int clickType){
		switch(clickType){
			case 1:
				GONetworkManager.instance.ActiveGame(GameStateGroup.PreEnterGame, GONetworkManager.PreEnterGame.NoticeUIMainBulletin);
				break;
			case 2:
				GONetworkManager.instance.ActiveGame(GameStateGroup.PreEnterGame, GONetworkManager.PreEnterGame.NoticeUIDownloadBulletin);
				break;
			case 3:
				GONetworkManager.instance.ActiveGame(GameStateGroup.PreEnterGame, GONetworkManager.PreEnterGame.NoticeUISupportBulleting);
				break;
			case 4:
				GONetworkManager.instance.ActiveGame(GameStateGroup.PreEnterGame, GONetworkManager.PreEnterGame.NoticeUIConnect);
				break;
		}
	}
	
	/// <summary>
	/// Marks every button pressed, then releases the chosen one; tab must be a valid index into
	/// stateList whenever the list is non-empty.
	/// </summary>
	public void ResetButtonState(int tab){
		for(int i = 0; i < stateList.Count; i++){
			stateList[i].Press = true;
		}
		if(stateList.Count > 0){
			stateList[tab].Press = false;
			contentScrollView.ResetPosition();
		}
	}
	
	/// <summary>
	/// Returns before doing anything, hiding included, while the table is empty; otherwise the
	/// content and buttons are reset before the visibility change.
	/// </summary>
	public void Show(bool show, bool initialShow){
		if(0 >= textDictionary.Count) return;
		Init();
		if(show){
			UISystem.Instance.initialUI.HasShowNotice = true;
			SetPageVisible(show);
		}else{
			SetPageVisible(show);
		}
	}
	
	/// <summary>
	/// Snaps the roller to y 355, then tweens it down to y -385 over 0.5 seconds.
	/// </summary>
	public void RollAnimStart(){
		rollerDown.transform.localPosition = new Vector3(rollerDown.transform.localPosition.x, 355,
		                                                 rollerDown.transform.localPosition.z);
		
		TweenPosition.Begin(rollerDown, 0.5f, new Vector3(rollerDown.transform.localPosition.x, -385,
		                                                  rollerDown.transform.localPosition.z));
	}
	
	/// <summary>
	/// Reverse of RollAnimStart; the finished callback is added as one-shot, so each call fires it
	/// once.
	/// </summary>
	public void RollAnimEnd(){
		rollerDown.transform.localPosition = new Vector3(rollerDown.transform.localPosition.x, -385,
		                                                 rollerDown.transform.localPosition.z);
		
		var tweenPos = TweenPosition.Begin(rollerDown, 0.5f, new Vector3(rollerDown.transform.localPosition.x, 355,
		                                                                 rollerDown.transform.localPosition.z));
		
		EventDelegate.Add(tweenPos.onFinished, RollAnimEndFinished, true);
	}
	
	public void RollAnimEndFinished(){
	}

	public override void SetPageVisible(bool visible, int popStackCount = 0, int changeVisibleCount = 0){
		base.SetPageVisible(visible, popStackCount, changeVisibleCount);
	}
	
	public void CloseOnClick(){
		GONetworkManager.instance.ActiveGame(GameStateGroup.PreEnterGame, GONetworkManager.PreEnterGame.NoticeUIClose);
		Show(false, false);
		if(Event_OnClese != null){
			Event_OnClese();
		}
	}

	/// <summary>
	/// The page opens only when the bulletins field is an array and the review flag is off; the
	/// table is filled on every OK reply either way.
	/// </summary>
	public void GetNoticeFinish(SimpleJson.JsonObject data)
	{
		int code = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("GetNoticeFinish --------------- code:{0} data:{1}", code, data));
		if (BaseNetworkManager.CODE_OK == code)
		{
			var noticeData = data["bulletins"] as SimpleJson.JsonArray;
			SetTextDictionary(noticeData);
			//显示公告
			if (noticeData != null && !Constant.IS_IN_REVIEW)
			{
				UISystem.Instance.noticeUI.Show(true, true);
			}
		}
	}
}
