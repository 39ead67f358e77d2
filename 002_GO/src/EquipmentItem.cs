/*
 * Shows one equipment Resource in a build list, with its sprite, name, description, count and up
 * to two consumed resources, and queues builds of it through WorkShop. EquipPlaneMgr holds static
 * state that every list entry shares: the queued total, its maximum, the accumulated build time
 * and whether the time queue is free. ButtonBuild adds 100 to the queue, extends the time and
 * opens a confirm dialog; ComfirmSaveDialog then either uploads the order or cancels it, and in
 * both cases resets the shared state. Setting Equipment subscribes to count changes, refreshes the
 * labels and rebuilds the AdjustNumberControl, whose transforms call WorkShop.ProduceEquip.
 */
using UnityEngine;
using System;

/// <summary>
/// Static fields shared by every EquipmentItem; ButtonBuild and ComfirmSaveDialog read and reset
/// them.
/// </summary>
public class EquipPlaneMgr
{
	public static bool istimeon = true;		//时间队列是否空闲
	public static GameObject ListPanel;		//造船厂界面显示的模型

	public static int list_count;			//显示的item数量
	public static int list_currentIndex;	//数据初始索引
	public static int list_offset;			//item偏移像素
	public static string list_go_name;		//要克隆的GameObject的名称

	public static int rightnum;				//船厂右侧显示的建造物体
	public static int rightcount;			//船厂右侧的总数
	public static int gridparentnum;		//建造队列中的建造物体总数

	public static int TimeLong;				//时间队列中的剩余时间
	public static int equipMaxNum;			//单个队列最大建造数量
}

/// <summary>
/// 兵种组列表元素
/// </summary>
public class EquipmentItem : MonoBehaviour
{
	#region UI Statements
	public const float PRESSED_START_TIME = 0.3f;//长按触发时间
	public const float COUNT_INVERVAL = 0.07f;//长按时，触发间隔时间间隔时间

	public UISprite equipSprite;
	public UILabel numberLabel;
	public UILabel nameLabel;
	public UILabel buildoncenum;
	public UILabel descriptionLabel;
	public UILabel resNotEnoughText;
	public UILabel equipMakeTime;
	public UISprite outlineSprite;
	public UIGradientSprite iconBackgroundSprite;
	public TweenPosition bodyPositionTween;
	public TweenAlphaAddon bottomAlphaTween;
	#endregion
	#region Variable Statements
	public Resource equipment; ///兵种
	public System.Action<ResourceId, int> beforebuildequ;
	/// <summary>
	/// Two slots; Refresh fills only the first two consumed resources.
	/// </summary>
	public RequiredResourceItem[] requiredResourceItemArray = new RequiredResourceItem[2];
	public int nownum;
	/// <summary>
	/// AlertMsgHandler sets this to 3.6 when a required resource runs out.
	/// </summary>
	public float resNotEnoughTimer = -1f; ///资源不足提示
	public AdjustNumberControl	adjustNumberControl;///<调整兵种数量对话框控制器
	#endregion

	#region Properties Collection
	/// <summary>
	/// 对应资源类
	/// </summary>
	public Resource Equipment
	{
		get
		{
			return equipment;
		}
		set
		{
			// Unsubscribing from the old resource stops its count changes from updating this
			// label.
			if (equipment != null)
			{
				equipment.Event_CountChanged -= CountChanged;
			}
			equipment = value;
			if (equipment != null)
			{
				equipment.Event_CountChanged += CountChanged;
				// Removing before adding keeps a single BeginBuildEquipment subscription however
				// often Equipment is set; removing an absent handler does nothing.
				beforebuildequ -= WorkShop.Instance.BeginBuildEquipment;
				beforebuildequ += WorkShop.Instance.BeginBuildEquipment;
				Refresh();
			}
			// Runs even for null, which leaves the control's input and output lists empty.
			InitAdjustNumberControl();
		}
	}

	public void Start()
	{
	}

	public void Reset()
	{
		CountChanged(null);
	}


	public int NewParentNum
	{
		get
		{
			return EquipPlaneMgr.gridparentnum;
		}
		set
		{
			// Zero resets the shared total and any other value is added to it: with 200 queued,
			// setting 100 gives 300. buildnum then receives the new total.
			if (value == 0)
			{
				EquipPlaneMgr.gridparentnum = 0;
			}
			else
			{
				EquipPlaneMgr.gridparentnum += value;
			}
			if (buildnum != null)
			{
				buildnum(EquipPlaneMgr.gridparentnum);
			}
		}
	}

	public void ButtonBuild()
	{
		//每点击一次造船就弹出询问框
		UISystem.Instance.saveDialog.SetContent(LocalizationTool.GetText("please_order"), null);
		SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
		// With equipMaxNum 300 and 200 queued, this press is allowed and brings the total to 300;
		// the next press shows the exceed message.
		if (EquipPlaneMgr.gridparentnum < EquipPlaneMgr.equipMaxNum)
		{
			if (EquipPlaneMgr.istimeon &&
				!UISystem.Instance.equipMakeUI._left_time_off)
			{
				NewParentNum = 100;
				beforebuildequ(equipment.Id, 100);
				// Each press adds one resourCycle to the shared time, and preDownTime receives the
				// accumulated total.
				EquipPlaneMgr.TimeLong = EquipPlaneMgr.TimeLong + equipment.resourCycle;
				preDownTime(EquipPlaneMgr.TimeLong);
			}
			else
			{
				UISystem.ShowDialog(LocalizationTool.GetText("equipmake_full"));
				return;
			}

			// Adds 100 to this entry's pending label, so two presses show "+200".
			BuilOceItemNum(true, 100);

			if (!UISystem.SaveDialogIsVisible)
				UISystem.ShowSaveDialog(true, null);
			// Shows the dialog again, this time with ComfirmSaveDialog attached as its callback.
			YesOrNo();
		}
		else
		{
			UISystem.ShowDialog(LocalizationTool.GetText("exceed_equipmake_maxnum"));
			if (!UISystem.SaveDialogIsVisible)
			{
				UISystem.ShowSaveDialog(true, null);
			}
			YesOrNo();
			return;
		}
	}

	public void YesOrNo()
	{
		UISystem.ShowSaveDialog(true, ComfirmSaveDialog);
	}

	public void ComfirmSaveDialog(bool result)
	{
		switch (result)
		{
			case true:			
				if (!UISystem.Instance.equipMakeUI._left_time_off)
				{
					//船只队列开工
					ConfirmButtonOnClick();
				}
				// After a confirm, the shared time and queue total return to 0, beforebuildequ
				// receives 0, and the pending label is hidden and zeroed.
				EquipPlaneMgr.TimeLong = 0;

				NewParentNum = 0;
				beforebuildequ(equipment.Id, 0);
				buildoncenum.gameObject.SetActive(false);

				this.itemnum = 0;
				break;
			case false:
				// Cancel clears the pending label, zeroes the shared total and time, and tells
				// beforebuildequ 0 through CancelButtonOnClick.
				BuilOceItemNum(false, 0);
				NewParentNum = 0;
				CancelButtonOnClick();
				preDownTime(0);
				EquipPlaneMgr.TimeLong = 0;
				break;
		}
	}

	public void ConfirmButtonOnClick()
	{
		SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
		WorkShop.Instance.UploadNewEquipToServer();
	}

	public void CancelButtonOnClick()
	{
		SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
		beforebuildequ(equipment.Id, 0);
	}


	public void OnEnable()
	{

		WorkShop.Instance.Event_EquipitemBuild += BuilOceItemNum;
	}
	public void Refresh()
	{
		equipSprite.spriteName = equipment.SpriteNameText;
		nameLabel.text = equipment.NameText;
		equipSprite.MakePixelPerfect();
		CountChanged(null);
		descriptionLabel.text = equipment.DescriptionText;

		numberLabel.text = equipment.Count.ToString();

		int equipQualityIndex = Equipment.ResourceData.Quality - 1;
		if (equipQualityIndex < 0)
			equipQualityIndex = 0;

		// With one consumed resource, slot 0 gets it and its amount, and slot 1 gets a null
		// Resource.
		for (int i = 0; i < 2; ++i)
		{
			if (i < Equipment.ResourceData.ConsumeResourceList.Count)
			{
				var item = Equipment.ResourceData.ConsumeResourceList[i];
				// d1 is read as the consumed ResourceId and d2 as the amount needed per unit.
				Resource res = GameSystem.Resources[(ResourceId)item.d1];
				requiredResourceItemArray[i].Resource = res;
				requiredResourceItemArray[i].RequiredAmount = Equipment.ResourceData.ConsumeResourceList[i].d2;
			}
			else
			{
				requiredResourceItemArray[i].Resource = null;
			}
		}
	}

	public void ConfirmJumpToShop(bool result)
	{
		// Whatever the dialog result, production is cancelled and the save dialog is hidden.
		WorkShop.Instance.CancelProduceEquip();
		UISystem.Instance.saveDialog.Show(false);
	}

	public void CountChanged(IResrouce res)
	{
		numberLabel.text = equipment.Count.ToString();
	}

	public void InitAdjustNumberControl()
	{
		adjustNumberControl.inputList.Clear();
		adjustNumberControl.outputList.Clear();

		// Replacing both events with empty delegates stops the += at the end from stacking
		// handlers when this runs again.
		adjustNumberControl.Event_Alert = delegate(AlertMsg msg, object obj)
		{
		};

		adjustNumberControl.Event_Transformed = delegate(int amount)
		{
		};

		if (Equipment != null)
		{
			// Adds one input per consumed resource, using its d2 as the rate and 0 as the lower
			// limit; the equipment itself is the single output.
			for (int i = 0; i < Equipment.ResourceData.ConsumeResourceList.Count; ++i)
			{
				var item = Equipment.ResourceData.ConsumeResourceList[i];
				Resource res = GameSystem.Resources[(ResourceId)item.d1];
				int rate = Equipment.ResourceData.ConsumeResourceList[i].d2;
				AdjustUnit input = new AdjustUnit();
				input.unitObject = res;
				input.getCurrentAmount = delegate(object obj)
				{
					Resource resObj = (obj as Resource);
					return resObj.Count;
				};
				input.getLowerLimit = delegate
				{
					return 0;
				};
				input.rate = rate;

				adjustNumberControl.inputList.Add(input);
			}
			AdjustUnit output = new AdjustUnit();
			output.unitObject = Equipment;
			output.getCurrentAmount = delegate(object obj)
			{
				Resource resObj = (obj as Resource);
				return resObj.Count;
			};

			output.getLowerLimit = delegate
			{
				return 0;
			};

			adjustNumberControl.outputList.Add(output);
		}

		adjustNumberControl.Event_Transformed += AmountChangeHandler;
		adjustNumberControl.Event_Alert += AlertMsgHandler;
	}

	public void AmountChangeHandler(int amount)
	{
		Resource resource;
		// Asks WorkShop to produce the adjusted amount, then updates the count label.
		int ret = WorkShop.Instance.ProduceEquip(equipment.Id, amount, out resource);
		CountChanged(null);
	}

	public void AlertMsgHandler(AlertMsg msg, object eventObject)
	{
		if (msg == AlertMsg.OK)
		{
		}
		else if (msg == AlertMsg.AdjustNumberResumed)
		{
		}
		else if (msg == AlertMsg.InputReachLowerLimitAndDoNothing)
		{

			Resource res = eventObject as Resource;
			resNotEnoughTimer = 3.6f;
			string tmp = string.Format(LocalizationTool.GetText("resource_not_enough"), res.NameText);

			// The dialog with a jump button, which leads to ConfirmJumpToShop, is offered only for
			// resources other than Food and Oil.
			if (res.ResourceData.ResourceType != (int)ResourceType.Food && res.ResourceData.ResourceType != (int)ResourceType.Oil)
				UISystem.ShowDialog(tmp, null, ConfirmStyle.Yes, XiaoChanStyle.naughty, ConfirmJumpToShop, null, LocalizationTool.GetText("jump_to"));
		}
	}

	public int itemnum;
	public void BuilOceItemNum(bool ison, int num)
	{
		// num is always added first; when ison is false the label and the total are cleared
		// anyway.
		this.itemnum += num;

		if (ison)
			buildoncenum.text = "+" + itemnum.ToString();
		else
		{
			buildoncenum.text = "";
			itemnum = 0;
		}
	}
	#region Fade Animation
	public void FadeInAnimation(float delay)
	{
		// The body moves in after delay, and the bottom fades in 0.2 seconds after that.
		bodyPositionTween.ResetToBeginning();
		bodyPositionTween.delay = delay;
		bodyPositionTween.PlayForward();
		bottomAlphaTween.ResetToBeginning();
		bottomAlphaTween.delay = 0.2f + delay;
		bottomAlphaTween.PlayForward();
	}
	/// <summary>
	/// buildnum receives the shared queue total from NewParentNum, and preDownTime receives the
	/// accumulated build time.
	/// </summary>
	public System.Action<int> buildnum;
	public System.Action<int> preDownTime;

	#endregion
}
#endregion
