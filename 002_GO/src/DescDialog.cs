/*
 * Fills one shared pop-up with an item, resource, prop, hero piece or chest: its icon and quality
 * frame, name, description and count, plus formula rows for resources and a quantity picker for
 * props. Every method first asks LuaInject whether a Lua patch is registered under the class and
 * method name. If one is, the method hands the call to it and returns. Each setup method shrinks
 * Panel.height by heightLong, and CloseGameObject adds that amount back, so only one setup should
 * run each time the dialog is shown. Formula rows are pooled in formulaItemList and reused through
 * formulaUsedCount.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AssetBundles;
using LuaFramework;
using LuaInterface;
using UnityEngine;

public class DescDialog : AutoDialog
{
	public UISprite sprite;

	public UIGrid grid;

	public UISprite Panel;

	public GameObject adjustContent;

	public AdjustNumberControl adjustNumberControl;

	public UILabel numberLabel;

	public UISprite pieceSprite;

	public UISprite piece_bg_Sprite;

	public UISprite piece_box;

	public UILabel resourceDic;

	public UILabel resourceNum;

	public UILabel resourceName;

	public UISprite spriteBg;

	public GameObject formulaItemPrefab;

	/// <summary>
	/// Pool of formula rows created under grid. Rows are hidden, never destroyed, and reused in
	/// index order.
	/// </summary>
	public List<FormulaItem> formulaItemList = new List<FormulaItem>();

	/// <summary>
	/// Number of pooled rows handed out since the last ResetFormulaItemList. Rows at or beyond this
	/// index are free.
	/// </summary>
	public int formulaUsedCount;

	public bool needReposition;

	/// <summary>
	/// Set by ShowAdjustContent and consumed by the next SetContent(ResObject, ...) call, which
	/// then shows the quantity picker.
	/// </summary>
	public bool mShowAdjustContent = false;

	/// <summary>
	/// Quantity picked. Together with mCurrentResourceCount it adds up to the held count; for
	/// example, holding 10 starts at 1 picked and 9 left.
	/// </summary>
	public int mAdjustNumber = 1;

	public bool mAdjustSprite = false;

	/// <summary>
	/// Units not yet picked. The picker's input unit reads this value.
	/// </summary>
	public int mCurrentResourceCount;

	/// <summary>
	/// True once the picker's units and events are wired, so ResetAdjustNumberControl adds them
	/// only once.
	/// </summary>
	public bool mAdjustInit = false;

	public int mResourceTotalCount = 0;

	public UIButton chestOpenButton;

	public UIButton chestCloseButton;

	public UISprite YuanBao;

	/// <summary>
	/// Height taken by formula rows, 60 per row. It is reset only in CloseGameObject, so it keeps
	/// adding up across ChaiFenPeudece calls until then.
	/// </summary>
	public int linkA = 0;

	public IsResourceOrProp NowState = IsResourceOrProp.nuil;

	public UIWidget alphy;

	/// <summary>
	/// The amount the last setup method subtracted from Panel.height. CloseGameObject adds it back
	/// to restore the panel.
	/// </summary>
	public int heightLong = 0;

	public UIButton unlockButton;

	public UILabel unLockHechenglabel;

	public UIWidget boxCollider;

	public int mAdjustContentHeight = 190;

	public int Height = 0;

	public Vector3 button_pos;

	public override int TitleBgHeightParam
	{
		get
		{
			return 62;
		}
	}

	public override int ButtonPositionParam
	{
		get
		{
			return 0;
		}
	}

	/// <summary>
	/// Forwards to the four-argument overload with an empty sprite name and a single Yes button.
	/// </summary>
	public override void SetContent(string titleText, string contentText)
	{
		if (LuaInject.HasPatch("DescDialog", "SetContent")) {
			object ret = LuaInject.CallPatch("DescDialog", "SetContent", new object[]{ this, titleText, contentText });
			return;
		}
		this.SetContent(string.Empty, titleText, contentText, ConfirmStyle.Yes);
	}

	/// <summary>
	/// Forwards to the four-argument overload with an empty sprite name.
	/// </summary>
	public override void SetContent(string titleText, string contentText, ConfirmStyle confirmStyle)
	{
		if (LuaInject.HasPatch("DescDialog", "SetContent")) {
			object ret = LuaInject.CallPatch("DescDialog", "SetContent", new object[]{ this, titleText, contentText, confirmStyle });
			return;
		}
		this.SetContent(string.Empty, titleText, contentText, confirmStyle);
	}

	public virtual void SetContent(string spriteName, string titleText, string contentText, ConfirmStyle confirmStyle)
	{
		if (LuaInject.HasPatch("DescDialog", "SetContent")) {
			object ret = LuaInject.CallPatch("DescDialog", "SetContent", new object[]{ this, spriteName, titleText, contentText, confirmStyle });
			return;
		}
		base.SetContent(titleText, contentText, confirmStyle);
		this.sprite.spriteName = spriteName;
		this.sprite.MakePixelPerfect();
	}

	/// <summary>
	/// Same as the four-argument SetContent, but it keeps the icon's current size instead of
	/// calling MakePixelPerfect.
	/// </summary>
	public virtual void WorkerSetContent(string spriteName, string titleText, string contentText, ConfirmStyle confirmStyle)
	{
		if (LuaInject.HasPatch("DescDialog", "WorkerSetContent")) {
			object ret = LuaInject.CallPatch("DescDialog", "WorkerSetContent", new object[]{ this, spriteName, titleText, contentText, confirmStyle });
			return;
		}
		base.SetContent(titleText, contentText, confirmStyle);
		this.sprite.spriteName = spriteName;
	}

	/// <summary>
	/// Sets the confirm label's font size to 30 and starts with the page centred and hidden until
	/// DoShow shows it.
	/// </summary>
	public void Start()
	{
		if (LuaInject.HasPatch("DescDialog", "Start")) {
			object ret = LuaInject.CallPatch("DescDialog", "Start", new object[]{ this });
			return;
		}
		this.yesButtonLabel.fontSize = 30;
		this.pageGameObject.transform.localPosition = Vector3.zero;
		this.pageGameObject.SetActive(false);
	}

	/// <summary>
	/// Turns the dialog into a prompt for unlocking a chest at a cost of yuanBaoCount and shrinks
	/// the panel by 90. The chest's icon and quality frame come from the Lua Chest table row keyed
	/// by chestId.
	/// </summary>
	public void OpenChestContent(string yuanBaoCount, string chestId)
	{
		if (LuaInject.HasPatch("DescDialog", "OpenChestContent")) {
			object ret = LuaInject.CallPatch("DescDialog", "OpenChestContent", new object[]{ this, yuanBaoCount, chestId });
			return;
		}
		string textBuilding_consume = TextManager.GetText("building_consume");
		string textOpen_chest_describe = TextManager.GetText("open_chest_describe");
		string textChest_title_unlock = TextManager.GetText("chest_title_unlock");
		this.heightLong = 90;
		this.Panel.height = this.Panel.height - this.heightLong;
		this.resourceName.text = textChest_title_unlock;
		this.YuanBao.gameObject.SetActive(true);
		this.YuanBao.gameObject.transform.localPosition = new Vector3(-155, -218, 0);
		this.resourceNum.text = string.Empty;
		this.spriteBg.gameObject.SetActive(true);
		string text = string.Format("{0}       {1} {2}", textBuilding_consume, yuanBaoCount, textOpen_chest_describe);
		this.resourceDic.text = text;
		this.chestOpenButton.gameObject.SetActive(true);
		this.chestCloseButton.gameObject.SetActive(true);
		NGUITools.UpdateWidgetCollider(this.Panel.gameObject, true);
		// Convert.ToInt32 throws on a non-numeric chestId, before any table lookup happens.
		int chestid = Convert.ToInt32(chestId);
		// The table arrives through a callback, so the icon and frame are set when the callback
		// runs. A missing row leaves them unchanged, and a found row is disposed after reading to
		// release its Lua reference.
		Util.GetTable("GameSystemLua.Chest", new Action<LuaTable>((LuaTable chestlistTable) =>
		{
			LuaTable ChestListItem = chestlistTable[chestid] as LuaTable;
			if (ChestListItem != null) {
				string Image = Convert.ToString(ChestListItem["Image"]);
				this.sprite.spriteName = Image;
				this.sprite.MakePixelPerfect();
				int ChestQuality = Convert.ToInt32(ChestListItem["ChestQuality"]);
				// Quality picks the frame by name; for example, quality 3 gives "bag_icon03".
				this.spriteBg.spriteName = string.Format("bag_icon0{0}", ChestQuality);
				ChestListItem.Dispose();
			}
		}));
	}

	/// <summary>
	/// Shows a chest's icon, name and description from the Chest table along with the unlock
	/// button, and shrinks the panel by 100.
	/// </summary>
	public void SetChestContent(string id)
	{
		if (LuaInject.HasPatch("DescDialog", "SetChestContent")) {
			object ret = LuaInject.CallPatch("DescDialog", "SetChestContent", new object[]{ this, id });
			return;
		}
		int ID = Convert.ToInt32(id);
		Util.GetTable("GameSystemLua.Chest", new Action<LuaTable>((LuaTable chestlistTable) =>
		{
			LuaTable ChestListItem = chestlistTable[ID] as LuaTable;
			if (ChestListItem != null) {
				string Image = Convert.ToString(ChestListItem["Image"]);
				int ChestQuality = Convert.ToInt32(ChestListItem["ChestQuality"]);
				int ChestType = Convert.ToInt32(ChestListItem["ChestType"]);
				// ChestType 2 labels the button with the "unlock" text, and every other type uses
				// "open".
				this.unLockHechenglabel.text = ChestType == 2 ? TextManager.GetText("unlock") : TextManager.GetText("open");
				this.spriteBg.gameObject.SetActive(true);
				this.spriteBg.spriteName = string.Format("bag_icon0{0}", ChestQuality);
				this.sprite.spriteName = Image;
				this.sprite.MakePixelPerfect();
				// The name and description text keys are built from the chest id; for example, id
				// 12 reads "chest_name_12".
				this.resourceName.text = TextManager.GetText(string.Format("chest_name_{0}", ID));
				this.resourceDic.text = TextManager.GetText(string.Format("chest_description_{0}", ID));
				ChestListItem.Dispose();
			}
		}));
		// These layout changes run straight away, whether or not the table callback has run yet.
		this.NowState = IsResourceOrProp.nuil;
		this.unlockButton.gameObject.SetActive(true);
		this.heightLong = 100;
		this.Panel.height = this.Panel.height - this.heightLong;
		NGUITools.UpdateWidgetCollider(this.Panel.gameObject, true);
	}

	/// <summary>
	/// Shows a produced resource with its held count and fills the formula list through
	/// ChaiFenPeudece.
	/// </summary>
	public void SetPruduceResourceDic(Resource whichResource, string spriteName, string titleText, string contentText, ConfirmStyle confirmStyle)
	{
		if (LuaInject.HasPatch("DescDialog", "SetPruduceResourceDic")) {
			object ret = LuaInject.CallPatch("DescDialog", "SetPruduceResourceDic", new object[]{ this, whichResource, spriteName, titleText, contentText, confirmStyle });
			return;
		}
		this.sprite.spriteName = whichResource.SpriteNameText;
		this.sprite.MakePixelPerfect();
		this.resourceDic.text = contentText;
		this.resourceName.text = titleText;
		this.NowState = IsResourceOrProp.Pruduce;
		this.resourceNum.text = whichResource.Count.ToString();
		this.ChaiFenPeudece(whichResource);
		NGUITools.UpdateWidgetCollider(this.Panel.gameObject, true);
	}

	/// <summary>
	/// Builds formula rows and sizes the panel to fit them. One row shows how whichResource is
	/// made, if it has inputs, and one row is added for each resource it feeds into.
	/// </summary>
	public void ChaiFenPeudece(Resource whichResource)
	{
		if (LuaInject.HasPatch("DescDialog", "ChaiFenPeudece")) {
			object ret = LuaInject.CallPatch("DescDialog", "ChaiFenPeudece", new object[]{ this, whichResource });
			return;
		}
		// Frees all pooled rows first so the rows filled below start from index 0.
		this.ResetFormulaItemList();
		List<FormulaData> TwoProduce = new List<FormulaData>();
		// All inputs go into a single FormulaData whose output is one unit of whichResource.
		// fromResourceAmountList is read at the same index as fromResourceIdList, so both lists
		// must have the same length.
		if (whichResource.fromResourceIdList.Count > 0) {
			FormulaData ALL = new FormulaData();
			for (int num = 0; num < whichResource.fromResourceIdList.Count; num++) {
				ALL.inputResourceIdList.Add(whichResource.fromResourceIdList[num]);
				ALL.inputResourceConsumeList.Add(whichResource.fromResourceAmountList[num]);
				ALL.outputResourceId = whichResource.Id;
				ALL.outputResourceConsume = 1;
				ALL.currentResourceId = whichResource.Id;
			}
			TwoProduce.Add(ALL);
		}
		// Each resource this one is used in gets a row listing that resource's own inputs and
		// output, while currentResourceId stays whichResource's id.
		for (int j = 0; j < whichResource.toResourceIdList.Count; j++) {
			FormulaData BYB = new FormulaData();
			Resource whichYouResource = GameSystem.Resources[whichResource.toResourceIdList[j]];
			for (int k = 0; k < whichYouResource.fromResourceAmountList.Count; k++) {
				BYB.inputResourceIdList.Add(whichYouResource.fromResourceIdList[k]);
				BYB.inputResourceConsumeList.Add(whichYouResource.fromResourceAmountList[k]);
				BYB.outputResourceId = whichYouResource.Id;
				BYB.outputResourceConsume = 1;
				BYB.currentResourceId = whichResource.Id;
			}
			TwoProduce.Add(BYB);
		}
		// Each row takes a pooled item and adds 60 to linkA.
		for (int i = 0; i < TwoProduce.Count; i++) {
			FormulaItem item = this.GetAvailableFormulaItem();
			item.FormulaData = TwoProduce[i];
			this.linkA += 60;
		}
		this.linkA = ((this.linkA != 0) ? this.linkA : 0);
		// The panel shrinks by 190 minus the rows' height, taking linkA as starting from 0. Two
		// rows give linkA 120 and shrink it by 70, while four rows give -50, which grows it by 50.
		this.heightLong = 190 - this.linkA;
		this.Panel.height = this.Panel.height - this.heightLong;
		// Reposition lays out the newly active rows before the grid is shown.
		this.grid.Reposition();
		this.grid.gameObject.SetActive(true);
	}

	/// <summary>
	/// Shows a resource or piece with a "compose" button and shrinks the panel by 100.
	/// </summary>
	public void SetWasteSheet(ResObject whichResource)
	{
		if (LuaInject.HasPatch("DescDialog", "SetWasteSheet")) {
			object ret = LuaInject.CallPatch("DescDialog", "SetWasteSheet", new object[]{ this, whichResource });
			return;
		}
		if (whichResource.Type == ItemType.Resource) {
			this.sprite.spriteName = whichResource.SpriteNameText;
			this.sprite.MakePixelPerfect();
			this.spriteBg.spriteName = string.Format("bag_icon0{0}", whichResource.Quality);
			this.spriteBg.gameObject.SetActive(true);
		} else {
			// Any object that is not a resource is treated as a Piece here.
			Piece whichPiece = null;
			whichPiece = (whichResource as Piece);
			// Token pieces use the normal icon and quality frame. Other pieces swap the icon for a
			// hero head, with an outline and background chosen by quality.
			if (whichPiece.selfType == PieceType.Token) {
				this.sprite.spriteName = whichResource.SpriteNameText;
				this.sprite.MakePixelPerfect();
				this.spriteBg.spriteName = string.Format("bag_icon0{0}", whichResource.Quality);
				this.spriteBg.gameObject.SetActive(true);
			} else {
				this.sprite.gameObject.SetActive(false);
				this.pieceSprite.gameObject.SetActive(true);
				this.pieceSprite.spriteName = string.Format("hero_head_{0}", whichPiece.Id);
				this.piece_box.spriteName = string.Format("hero_soul_outline_{0}", whichPiece.Quality);
				this.piece_bg_Sprite.spriteName = string.Format("hero_soul_bg_{0}", whichPiece.Quality);
			}
		}
		this.resourceDic.text = whichResource.DescriptionText;
		this.unLockHechenglabel.text = TextManager.GetText("compose");
		this.unlockButton.gameObject.SetActive(true);
		this.resourceName.text = whichResource.NameText;
		this.resourceNum.text = whichResource.Count.ToString();
		this.heightLong = 100;
		this.Panel.height = this.Panel.height - this.heightLong;
		NGUITools.UpdateWidgetCollider(this.Panel.gameObject, true);
	}

	/// <summary>
	/// Main setup for a ResObject. If WhichEnum is Resource, the panel shrinks by 175 for a plain
	/// view; any other value marks it as a Prop and shows the yes button. Hero pieces use piece
	/// sprites named from Id and Quality and hide the frame.
	/// </summary>
	public virtual void SetContent(ResObject whichResource, ConfirmStyle confirmStyle, IsResourceOrProp WhichEnum, bool spriteBgbool = true, bool isHeroPiece = false)
	{
		if (LuaInject.HasPatch("DescDialog", "SetContent")) {
			object ret = LuaInject.CallPatch("DescDialog", "SetContent", new object[]{ this, whichResource, confirmStyle, WhichEnum, spriteBgbool, isHeroPiece });
			return;
		}
		if (!spriteBgbool) {
			this.spriteBg.gameObject.SetActive(false);
		} else {
			this.spriteBg.gameObject.SetActive(true);
		}
		if (!isHeroPiece) {
			this.sprite.spriteName = whichResource.SpriteNameText;
			this.sprite.MakePixelPerfect();
		} else {
			this.sprite.gameObject.SetActive(false);
			this.pieceSprite.gameObject.SetActive(true);
			this.pieceSprite.spriteName = string.Format("hero_head_{0}", whichResource.Id);
			this.piece_box.spriteName = string.Format("hero_soul_outline_{0}", whichResource.Quality);
			this.piece_bg_Sprite.spriteName = string.Format("hero_soul_bg_{0}", whichResource.Quality);
			this.spriteBg.gameObject.SetActive(false);
		}
		this.resourceName.text = whichResource.NameText;
		this.resourceDic.text = whichResource.DescriptionText;
		// For Id 1306, the description is a format string whose {0} is filled with 100 plus the
		// value returned by TianGongInstituteModel.GetEffectValue(5). For example, 20 gives 120,
		// and 0 gives 100.
		if (whichResource.Id == 1306) {
			int Percentage = Convert.ToInt32(Util.CallMethod("TianGongInstituteModel", "GetEffectValue", new object[]{ 5 })[0]);
			Percentage = ((Percentage == 0) ? 100 : (Percentage + 100));
			this.resourceDic.text = string.Format(whichResource.DescriptionText, Percentage);
		}
		// This is set even when spriteBg was hidden above.
		this.spriteBg.spriteName = string.Format("bag_icon0{0}", whichResource.Quality);
		if (WhichEnum == IsResourceOrProp.Resource) {
			this.NowState = IsResourceOrProp.Resource;
			this.heightLong = 175;
			this.Panel.height = this.Panel.height - this.heightLong;
		} else {
			// adjustContent is turned on here but turned off again below unless ShowAdjustContent
			// was called first.
			this.adjustContent.SetActive(true);
			this.yesButton.SetActive(true);
			this.NowState = IsResourceOrProp.Prop;
		}
		// With stock, the picker starts at 1 and the rest is counted as left. With none, all three are 0.
		if (whichResource.Count > 0) {
			this.mAdjustNumber = 1;
			this.mCurrentResourceCount = whichResource.Count - this.mAdjustNumber;
			this.mResourceTotalCount = whichResource.Count;
			if (whichResource.Id == 1306) {
				int Percentage2 = Convert.ToInt32(Util.CallMethod("TianGongInstituteModel", "GetEffectValue", new object[]{ 5 })[0]);
				Percentage2 = ((Percentage2 == 0) ? 100 : (Percentage2 + 100));
				this.resourceDic.text = string.Format(whichResource.DescriptionText, Percentage2);
			}
		} else {
			this.mAdjustNumber = 0;
			this.mCurrentResourceCount = 0;
			this.mResourceTotalCount = 0;
		}
		this.resourceNum.text = whichResource.Count.ToString();
		// The flag is consumed, so the picker appears only for the SetContent call right after
		// ShowAdjustContent. The picker is wired and its label updated before it is shown.
		if (this.mShowAdjustContent) {
			this.mShowAdjustContent = false;
			this.ResetAdjustNumberControl();
			this.adjustContent.SetActive(true);
		} else if (this.adjustContent != null) {
			this.adjustContent.SetActive(false);
		}
		this.chestOpenButton.gameObject.SetActive(false);
		this.chestCloseButton.gameObject.SetActive(false);
		// ReAdjustDialog's flag is cleared here, so it lasts only until the next SetContent.
		if (this.mAdjustSprite) {
			this.mAdjustSprite = false;
		}
		NGUITools.UpdateWidgetCollider(this.Panel.gameObject, true);
	}

	/// <summary>
	/// Scales the icon holder to 0.87 and places it 50 units left of the title label's left edge
	/// and 10 above its centre. For example, a title at x 0 that is 200 wide puts the holder at x
	/// -150.
	/// </summary>
	public void AdjustSpriteIcon()
	{
		if (LuaInject.HasPatch("DescDialog", "AdjustSpriteIcon")) {
			object ret = LuaInject.CallPatch("DescDialog", "AdjustSpriteIcon", new object[]{ this });
			return;
		}
		this.sprite.transform.parent.localScale = Vector3.one * 0.87f;
		this.sprite.transform.parent.localPosition = new Vector3(this.titleLabel.transform.localPosition.x - (float)(this.titleLabel.width / 2) - 50f, this.titleLabel.transform.localPosition.y + 10f, 0f);
	}

	/// <summary>
	/// Has an effect only if it is called before SetContent(ResObject, ...).
	/// </summary>
	public void ShowAdjustContent()
	{
		if (LuaInject.HasPatch("DescDialog", "ShowAdjustContent")) {
			object ret = LuaInject.CallPatch("DescDialog", "ShowAdjustContent", new object[]{ this });
			return;
		}
		this.mShowAdjustContent = true;
	}

	/// <summary>
	/// Showing only activates the page. Hiding clears newInstanceCalled, restores the layout only
	/// for a page named "PopUpWindows", and then raises Event_Closed.
	/// </summary>
	public override void DoShow(bool active)
	{
		if (LuaInject.HasPatch("DescDialog", "DoShow")) {
			object ret = LuaInject.CallPatch("DescDialog", "DoShow", new object[]{ this, active });
			return;
		}
		this.pageGameObject.SetActive(active);
		this.newInstanceCalled = false;
		if (!active) {
			if (this.pageGameObject.name.Equals("PopUpWindows")) {
				this.CloseGameObject();
			}
			if (this.Event_Closed != null) {
				this.Event_Closed();
			}
		}
	}

	/// <summary>
	/// Undoes the setup methods: it gives heightLong back to the panel, resets the height counters,
	/// and hides every optional part, leaving the normal icon visible. A second call with no setup
	/// in between adds nothing, because heightLong is then 0.
	/// </summary>
	public void CloseGameObject()
	{
		if (LuaInject.HasPatch("DescDialog", "CloseGameObject")) {
			object ret = LuaInject.CallPatch("DescDialog", "CloseGameObject", new object[]{ this });
			return;
		}
		this.Panel.height = this.Panel.height + this.heightLong;
		this.grid.gameObject.SetActive(false);
		this.linkA = 0;
		this.heightLong = 0;
		this.chestOpenButton.gameObject.SetActive(false);
		this.chestCloseButton.gameObject.SetActive(false);
		this.yesButton.SetActive(false);
		this.YuanBao.gameObject.SetActive(false);
		this.adjustContent.SetActive(false);
		this.spriteBg.gameObject.SetActive(false);
		this.unlockButton.gameObject.SetActive(false);
		this.sprite.gameObject.SetActive(true);
		this.pieceSprite.gameObject.SetActive(false);
	}

	public void ReAdjustDialog()
	{
		if (LuaInject.HasPatch("DescDialog", "ReAdjustDialog")) {
			object ret = LuaInject.CallPatch("DescDialog", "ReAdjustDialog", new object[]{ this });
			return;
		}
		this.mAdjustSprite = true;
	}

	public int AdjustNumber
	{
		get
		{
			return this.mAdjustNumber;
		}
	}

	/// <summary>
	/// Wires the picker once. The input unit reports the count left and the output unit the count
	/// picked, both with a lower limit of 0. The delegates read the fields when called, so later
	/// changes are seen without rewiring, and alerts are ignored.
	/// </summary>
	public void ResetAdjustNumberControl()
	{
		if (LuaInject.HasPatch("DescDialog", "ResetAdjustNumberControl")) {
			object ret = LuaInject.CallPatch("DescDialog", "ResetAdjustNumberControl", new object[]{ this });
			return;
		}
		if (!this.mAdjustInit) {
			this.adjustNumberControl.inputList.Clear();
			this.adjustNumberControl.outputList.Clear();
			AdjustUnit unit = new AdjustUnit();
			unit.getCurrentAmount = ((object a) => this.mCurrentResourceCount);
			unit.getLowerLimit = ((object a) => 0);
			AdjustUnit unit2 = new AdjustUnit();
			unit2.getCurrentAmount = ((object a) => this.mAdjustNumber);
			unit2.getLowerLimit = ((object a) => 0);
			this.adjustNumberControl.inputList.Add(unit);
			this.adjustNumberControl.outputList.Add(unit2);
			this.adjustNumberControl.Event_Transformed = new Action<int>(this.OnTransformed);
			this.adjustNumberControl.Event_Alert = delegate(AlertMsg a, object b)
			{
			};
			this.mAdjustInit = true;
		}
		this.UpdateAdjustNumberLabel();
	}

	/// <summary>
	/// Moves amount from what is left to what is picked, so their sum stays the same. For example,
	/// from 9 left and 1 picked, amount 3 gives 6 and 4; a negative amount moves units back.
	/// </summary>
	public void OnTransformed(int amount)
	{
		if (LuaInject.HasPatch("DescDialog", "OnTransformed")) {
			object ret = LuaInject.CallPatch("DescDialog", "OnTransformed", new object[]{ this, amount });
			return;
		}
		this.mCurrentResourceCount -= amount;
		this.mAdjustNumber += amount;
		this.UpdateAdjustNumberLabel();
	}

	public void UpdateAdjustNumberLabel()
	{
		if (LuaInject.HasPatch("DescDialog", "UpdateAdjustNumberLabel")) {
			object ret = LuaInject.CallPatch("DescDialog", "UpdateAdjustNumberLabel", new object[]{ this });
			return;
		}
		this.numberLabel.text = string.Format("{0}", this.mAdjustNumber.ToString());
	}

	/// <summary>
	/// Instantiates a row under grid and names it by its index in the pool, so the third row is
	/// named "2".
	/// </summary>
	public FormulaItem AddNewFormulaItem()
	{
		if (LuaInject.HasPatch("DescDialog", "AddNewFormulaItem")) {
			object ret = LuaInject.CallPatch("DescDialog", "AddNewFormulaItem", new object[]{ this });
			return (FormulaItem)ret;
		}
		GameObject go = NGUITools.AddChild(this.grid.gameObject, this.formulaItemPrefab);
		FormulaItem item = go.GetComponent<FormulaItem>();
		go.name = this.formulaItemList.Count.ToString();
		this.formulaItemList.Add(item);
		return item;
	}

	/// <summary>
	/// Returns the next free pooled row and activates it, creating a new row only when every
	/// existing one is in use.
	/// </summary>
	public FormulaItem GetAvailableFormulaItem()
	{
		if (LuaInject.HasPatch("DescDialog", "GetAvailableFormulaItem")) {
			object ret = LuaInject.CallPatch("DescDialog", "GetAvailableFormulaItem", new object[]{ this });
			return (FormulaItem)ret;
		}
		FormulaItem item;
		if (this.formulaItemList.Count <= this.formulaUsedCount) {
			item = this.AddNewFormulaItem();
		} else {
			item = this.formulaItemList[this.formulaUsedCount];
		}
		this.formulaUsedCount++;
		item.gameObject.SetActive(true);
		return item;
	}

	/// <summary>
	/// Hides all rows and marks them free. Call this before filling the list again.
	/// </summary>
	public void ResetFormulaItemList()
	{
		if (LuaInject.HasPatch("DescDialog", "ResetFormulaItemList")) {
			object ret = LuaInject.CallPatch("DescDialog", "ResetFormulaItemList", new object[]{ this });
			return;
		}
		this.formulaUsedCount = 0;
		for (int i = 0; i < this.formulaItemList.Count; i++) {
			this.formulaItemList[i].gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Picks everything held and leaves none.
	/// </summary>
	public void MaxCountButtonOnClick()
	{
		if (LuaInject.HasPatch("DescDialog", "MaxCountButtonOnClick")) {
			object ret = LuaInject.CallPatch("DescDialog", "MaxCountButtonOnClick", new object[]{ this });
			return;
		}
		this.mAdjustNumber = this.mResourceTotalCount;
		this.mCurrentResourceCount = 0;
		this.UpdateAdjustNumberLabel();
	}

	/// <summary>
	/// Picks one and leaves the total minus one.
	/// </summary>
	public void MinCountButtonOnClick()
	{
		if (LuaInject.HasPatch("DescDialog", "MinCountButtonOnClick")) {
			object ret = LuaInject.CallPatch("DescDialog", "MinCountButtonOnClick", new object[]{ this });
			return;
		}
		this.mAdjustNumber = Math.Min(1, this.mResourceTotalCount);
		this.mCurrentResourceCount = this.mResourceTotalCount - this.mAdjustNumber;
		this.UpdateAdjustNumberLabel();
	}

	/// <summary>
	/// Loads the FormulaItem prefab from the "cityui" asset bundle if none is set, then passes r to
	/// CallBack. If the load request cannot be created, it logs a message and stops without calling
	/// CallBack.
	/// </summary>
	public IEnumerator InitResourceItem(Action<Resource> CallBack, Resource r)
	{
		if (LuaInject.HasPatch("DescDialog", "InitResourceItem")) {
			object ret = LuaInject.CallPatch("DescDialog", "InitResourceItem", new object[]{ this, CallBack, r });
			yield return ret;
			yield break;
		}
		if (this.formulaItemPrefab == null) {
			AssetBundleLoadAssetOperation request = AssetBundleManager.LoadAssetAsync("cityui", "FormulaItem", typeof(GameObject));
			if (request == null) {
				Debug.Log(".............load bundle failed");
				yield break;
			}
			yield return request;
			GameObject Item = request.GetAsset<GameObject>();
			this.formulaItemPrefab = Item;
		}
		if (CallBack != null) {
			CallBack(r);
		}
		yield break;
	}
}
