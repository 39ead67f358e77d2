/*
 * Lays out a dialog whose background grows to fit its title, its content and zero or two rows of
 * buttons. Virtual layout constants and hooks (ContentLabelPos, CustomContentHeight,
 * CustomContent) let subclasses change the layout. Awake records the button x positions that
 * SetContent restores, and the TexterID setter loads a hero body image into an optional texture.
 * Each method first hands control to a LuaInject patch registered under its name, when one exists.
 */
using UnityEngine;

public class AutoDialog : FixedDialog 
{
    public UISprite menuBg;
    public GameObject yesButton;
    public GameObject noButton;
    public GameObject naughtyFaceObject;	//熊孩子

    /// <summary>
    /// Recorded in Awake, because a Yes-only dialog moves the yes button to x 0 and later layouts
    /// need the original position back.
    /// </summary>
    public int yesButtonOriginX;
    public int noButtonOriginX;
    /// <summary>
    /// Either 0 or 2; every row adds ButtonHeight to the background height.
    /// </summary>
    public int buttonRowNumber;
    /// <summary>
    /// Title label height (0 when there is no title) plus TitleBgHeightParam, set in SetContent and
    /// read by ContentLabelPos.
    /// </summary>
    public int titleBgHeight;

	public UITexture C_Tetxure;
	public int texterid=0;
	/// <summary>
	/// The image is reloaded only when the id changes or the stored id is 0; setting 5 twice loads
	/// once. Setting 0 hides the texture, and a load requires DataManager to have hero data for the
	/// id.
	/// </summary>
	public int TexterID
	{
		set
		{

            if (value != texterid || texterid == 0)
            {
                texterid = value;
                if (texterid != 0)
                {
                    if (C_Tetxure != null)
                    {
                        BeltaVel.Tool.CoroutineTool.DoCoroutine(GOSceneManager.Instance.LoadHeroIcon("hero_body_" + DataManager.GetHeroData(texterid).Image, C_Tetxure), null);
                        C_Tetxure.gameObject.SetActive(true);
                    }
                }
                else
                {
                    if (C_Tetxure != null)
                        C_Tetxure.gameObject.SetActive(false);
                }
            }
            else
            {
                texterid = value;
            }

		}
	}

	public virtual int TitleBgHeightParam
	{
		get
		{
			return 60;
		}
	}

	public virtual int MenuBgHeightParam
	{
		get
		{
			return 80;
		}
	}

	public virtual int ButtonHeight
	{
		get
		{
			return 40;
		}
	}

	public virtual int ButtonPositionParam 
	{
		get 
		{
			return 50;
		}	
    }

    public virtual int MinMenuBgHeight
    {
        get
        {
            return 200;
        }
    }
	
	/// <summary>
	/// Must run before SetContent, which restores the buttons to these positions.
	/// </summary>
	public void Awake ()
	{
		if (LuaInject.HasPatch("AutoDialog", "Awake"))
		{
			LuaInject.CallPatch("AutoDialog", "Awake", this);
		}
		else
		{
			yesButtonOriginX = (int)yesButton.transform.localPosition.x;
			noButtonOriginX = (int)noButton.transform.localPosition.x;
		}
	}

	public void Start ()
	{
		if (LuaInject.HasPatch("AutoDialog", "Start"))
		{
			LuaInject.CallPatch("AutoDialog", "Start", this);
		}
		else
		{
			// On channel names containing "japan", except for objects named CostDialog, both
			// button labels are raised to y 10.
			if (!transform.name.Contains("CostDialog") && BaseNetworkManager.GetChannelName().Contains("japan"))
			{
			    this.noButtonLabel.transform.localPosition = new Vector3(0, 10, 0);
			    this.yesButtonLabel.transform.localPosition = new Vector3(0, 10, 0);
			}
		}
	}

	public override void SetContent (string titleText, string contentText)
	{
		if (LuaInject.HasPatch("AutoDialog", "SetContent"))
		{
			LuaInject.CallPatch("AutoDialog", "SetContent", this, titleText, contentText);
		}
		else
		{
			SetContent(titleText, contentText, ConfirmStyle.NoButton);
		}
	}

	/// <summary>
	/// Example with a 30-high title, 100-high content and YesNo: titleBgHeight is 30+60=90. The
	/// background becomes max(200, 90+100+80)=270, and the buttons sit at 50-135=-85.
	/// </summary>
	public virtual void SetContent (string titleText, string contentText, ConfirmStyle confirmStyle)
	{
		if (LuaInject.HasPatch("AutoDialog", "SetContent"))
		{
			LuaInject.CallPatch("AutoDialog", "SetContent", this, titleText, contentText, confirmStyle);
		}
		else
		{
			titleLabel.text = titleText;
			contentLabel.text = contentText;
			yesButtonLabel.text = LocalizationTool.GetText("confirm");
			noButtonLabel.text = LocalizationTool.GetText("cancel");

			// 确认按钮类型
			if (ConfirmStyle.NoButton == confirmStyle)
			{
				buttonRowNumber = 0;
				yesButton.SetActive(false);
				noButton.SetActive(false);
			}
			else
			{
				buttonRowNumber = 2;
				yesButton.SetActive(true);
				
				if (ConfirmStyle.Yes == confirmStyle)
				{
					noButton.SetActive(false);
				}
				else if (ConfirmStyle.YesNo == confirmStyle)
				{
					noButton.SetActive(true);
				}
			}
			
			// An empty title collapses to just the 60-unit TitleBgHeightParam band.
			if (string.IsNullOrEmpty(titleLabel.text))
			{
				titleBgHeight = 0;
				titleLabel.gameObject.SetActive(false);
			}
			else
			{
				titleLabel.gameObject.SetActive(true);
				titleLabel.transform.localPosition = new Vector3(titleLabel.transform.localPosition.x, (menuBg.height/2) - ((titleLabel.height + TitleBgHeightParam)/2), 0);
				titleBgHeight = titleLabel.height;
			}

			// A nonzero override from a subclass replaces the content label's height in the size
			// calculation.
			int customContentHeight = CustomContentHeight();
			if (customContentHeight == 0)
			{
				customContentHeight = contentLabel.height;
			}

			titleBgHeight += TitleBgHeightParam;
			// Runs while menuBg still has its previous height; ContentLabelPos does not depend on
			// it, because the height cancels out.
			contentLabel.transform.localPosition = ContentLabelPos(); 
            menuBg.height = Mathf.Max(MinMenuBgHeight, titleBgHeight + customContentHeight + (ButtonHeight * buttonRowNumber));
			if (!string.IsNullOrEmpty(titleLabel.text))
			{
				// The title is placed again here, because the first placement used the background
				// height from before the resize.
				titleLabel.transform.localPosition = new Vector3(titleLabel.transform.localPosition.x, (menuBg.height/2) - ((titleLabel.height + TitleBgHeightParam)/2), 0);
			}

            // Runs after the resize, so a subclass sees the final background height.
            CustomContent();

			// Buttons sit ButtonPositionParam above the bottom edge of the background.
			float buttonY = ButtonPositionParam - (menuBg.height / 2);
			var localPosition = Vector3.zero;
			if (ConfirmStyle.Yes == confirmStyle)
			{
				localPosition.x = 0;
			}
			else
			{
				localPosition.x = yesButtonOriginX;
			}
			localPosition.y = buttonY;
			yesButton.transform.localPosition = localPosition;
			
			if (ConfirmStyle.YesNo == confirmStyle)
			{
				var newLocalPosition = localPosition;
				newLocalPosition.x = noButtonOriginX;
				newLocalPosition.y = localPosition.y;
				noButton.transform.localPosition = newLocalPosition;
			}
		}
	}

	// 子类继承，设置内容位置
	public virtual Vector3 ContentLabelPos()
	{
		if (LuaInject.HasPatch("AutoDialog", "ContentLabelPos"))
		{
			object result = LuaInject.CallPatch("AutoDialog", "ContentLabelPos", this);
			return (Vector3)result;
		}
		else
		{
			var contentLabelPos = contentLabel.transform.localPosition;
			// Simplifies to (TitleBgHeightParam - titleBgHeight + ButtonHeight/2*rows)/2 using
			// integer division; with titleBgHeight 90 and two rows this is (60-90+40)/2 = 5.
			contentLabelPos.y = (menuBg.height - titleBgHeight + TitleBgHeightParam - (menuBg.height - (ButtonHeight / 2 * buttonRowNumber))) / 2;
			return contentLabelPos;
		}
	}

	/// <summary>
	/// A return value of 0 means the content label's own height is used.
	/// </summary>
	public virtual int CustomContentHeight ()
	{
		if (LuaInject.HasPatch("AutoDialog", "CustomContentHeight"))
		{
			object result = LuaInject.CallPatch("AutoDialog", "CustomContentHeight", this);
			return System.Convert.ToInt32(result);
		}
		else
		{
			return 0;
		}
	}

	public virtual void CustomContent()
	{
		if (LuaInject.HasPatch("AutoDialog", "CustomContent"))
		{
			LuaInject.CallPatch("AutoDialog", "CustomContent", this);
		}
		else
		{
		}
	}

	/// <summary>
	/// The face is always turned off first, so only the naughty style leaves it showing.
	/// </summary>
	public void SetSpeakerStyle(XiaoChanStyle style)
	{
		if (LuaInject.HasPatch("AutoDialog", "SetSpeakerStyle"))
		{
			LuaInject.CallPatch("AutoDialog", "SetSpeakerStyle", this, style);
		}
		else
		{
			if (naughtyFaceObject != null)
			{
				naughtyFaceObject.SetActive(false);
			}

			if (naughtyFaceObject != null && style == XiaoChanStyle.naughty)
			{
				naughtyFaceObject.SetActive(true);
			}
		}
	}
}
