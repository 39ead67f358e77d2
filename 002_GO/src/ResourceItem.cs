using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Resource item.
/// </summary>
public class ResourceItem : MonoBehaviour
{
	/// <summary>
	/// The sprite.
	/// </summary>
	public UISprite sprite;
	
	/// <summary>
	/// The name label.
	/// </summary>
	public UILabel nameLabel;
	
	/// <summary>
	/// The number label.
	/// </summary>
	public UILabel numberLabel; 
	
	/// <summary>
	/// The sign label.
	/// </summary>
	public UILabel signLabel;
	
	/// <summary>
	/// The event trigger.
	/// </summary>
	public UIEventTrigger eventTrigger;
	
	/// <summary>
	/// The is population page.
	/// </summary>
	public bool isPopulationPage;
	
	/// <summary>
	/// The resource.
	/// </summary>
	public Resource resource;
	public Resource Resource {
		get {
			return resource;
		}
		set {
            if (LuaInject.HasPatch("ResourceItem", "Resource"))
            {
                object _obj = LuaInject.CallPatch("ResourceItem", "Resource",this,value);
                return;
            }
			
			resource = value;
			sprite.spriteName = resource.SpriteNameText;
			sprite.MakePixelPerfect();
			nameLabel.text = resource.NameText;
		}
	}	
	
	/// <summary>
	/// Gets or sets the number text.
	/// </summary>
	/// <value>
	/// The number text.
	/// </value>
	public string NumberText {
		get {
			return numberLabel.text;
		}
		set {
			if (displayNumberSign) {
				if (value != string.Empty) {
					string _str = value;
					if (_str [0].Equals ('-')) {
						signLabel.text = "-";
						_str = _str.Substring (1);
					} else {
						signLabel.text = "+";
					}
					numberLabel.text = _str;
				} else {
					numberLabel.text = string.Format ("{0}", value);
				}
			} else {
				numberLabel.text = value;
			}
		}
	}	
	
	/// <summary>
	/// The resource number type.
	/// </summary>
	public ResourceNumberType resourceNumberType;
	
	/// <summary>
	/// Gets or sets the type of the resource number.
	/// </summary>
	/// <value>
	/// The type of the resource number.
	/// </value>
	public ResourceNumberType ResourceNumberType {
		get {
			return resourceNumberType;
		}
		set {
            if (LuaInject.HasPatch("ResourceItem", "ResourceNumberType"))
            {
                object _obj = LuaInject.CallPatch("ResourceItem", "ResourceNumberType",this,value);
                return;
            }
			resourceNumberType = value;
			RefreshTextColor ();
			switch (resourceNumberType) {
			case global::ResourceNumberType.SyncCount:
				if (resource != null) {
					resource.Event_ProduceRateChanged -= ResourceProduceRateChanged;
					resource.Event_CountChanged -= ResourceCountChangedForRate;
					resource.Event_CountChanged += ResourceCountChanged;
					NumberText = resource.Count.ToString ();
				}
				break;
			case global::ResourceNumberType.SyncProduceRate:
				if (resource != null) {
					resource.Event_CountChanged -= ResourceCountChanged;
					resource.Event_CountChanged += ResourceCountChangedForRate;
					resource.Event_ProduceRateChanged += ResourceProduceRateChanged;
					NumberText = resource.ProduceRate.ToString ();
				}
				break;
			case global::ResourceNumberType.Custom:
				if (resource != null) {
					resource.Event_CountChanged -= ResourceCountChanged;
					resource.Event_CountChanged -= ResourceCountChangedForRate;
					resource.Event_ProduceRateChanged -= ResourceProduceRateChanged;
				}
				break;
			default:
				break;
			}
		}
	}
	
	/// <summary>
	/// The number of the color of the positive.
	/// </summary>
	public Color positiveNumberColor = Color.white;
	
	/// <summary>
	/// The color of the  negative number.
	/// </summary>
	public Color negativeNumberColor = Color.red;
	
	/// <summary>
	/// The color of the  store house full number.
	/// </summary>
	public Color storeHouseFullNumberColor = Color.gray;
	
	/// <summary>
	/// The display number sign.
	/// </summary>
	public bool displayNumberSign;
	
	/// <summary>
	/// Gets or sets a value indicating whether this <see cref="ResourceItem"/> display number sign.
	/// </summary>
	/// <value>
	/// <c>true</c> if display number sign; otherwise, <c>false</c>.
	/// </value>
	public bool DisplayNumberSign {
		get {
			return displayNumberSign;
		}
		set {
            if (LuaInject.HasPatch("ResourceItem", "DisplayNumberSign"))
            {
                object _obj = LuaInject.CallPatch("ResourceItem", "DisplayNumberSign",this,value);
                return;
            }
			displayNumberSign = value;
			RefreshTextColor ();
			if (displayNumberSign) {
				switch (resourceNumberType) {
				case ResourceNumberType.SyncCount:
					NumberText = resource.Count.ToString ();
					break;
				case ResourceNumberType.SyncProduceRate:
					NumberText = resource.ProduceRate.ToString ();
					break;
				case ResourceNumberType.Custom:
					NumberText = Convert.ToInt32 (NumberText).ToString ("+0;-0");
					break;
				default:
					break;
				}
			} else {
				if (NumberText [0].Equals ('+') || NumberText [0].Equals ('-')) {
					NumberText = NumberText.Substring (1);
				}
			}
		}
	}
	
	/// <summary>
	/// Start this instance.
	/// </summary>
	public void Start ()
	{
        if (LuaInject.HasPatch("ResourceItem", "Start"))
        {
            object _obj = LuaInject.CallPatch("ResourceItem", "Start", this);
            return;
        }
        if (isPopulationPage)
        {
            OnScrollViewPanelMoveClip(null);
        }
	}
	
	/// <summary>
	/// Init this instance.
	/// </summary>
	public  void Init()
	{
        if (LuaInject.HasPatch("ResourceItem", "Init"))
        {
            object _obj = LuaInject.CallPatch("ResourceItem", "Init", this);
            return;
        }
		City.Instance.Event_LevelChanged+=HandleStoreHouseLevelChanged;
		City.Instance.Event_LevelChanged+=HandleStoreHouseProduceImpactChanged;
        if (isPopulationPage)
        {
            OnScrollViewPanelMoveClip(null);
        }
	}
	
	/// <summary>
	/// Removes the city handlers added in Init and the resource handlers added by ResourceNumberType.
	/// </summary>
	private void OnDestroy ()
	{
		if (City.Instance != null) {
			City.Instance.Event_LevelChanged -= HandleStoreHouseLevelChanged;
			City.Instance.Event_LevelChanged -= HandleStoreHouseProduceImpactChanged;
		}
		if (resource != null) {
			resource.Event_CountChanged -= ResourceCountChanged;
			resource.Event_CountChanged -= ResourceCountChangedForRate;
			resource.Event_ProduceRateChanged -= ResourceProduceRateChanged;
		}
	}
	
	/// <summary>
	/// Resources the count changed.
	/// </summary>
	/// <param name='resource'>
	/// Resource.
	/// </param>
	public void ResourceCountChanged (IResrouce resource)
	{
        if (LuaInject.HasPatch("ResourceItem", "ResourceCountChanged"))
        {
            object _obj = LuaInject.CallPatch("ResourceItem", "ResourceCountChanged", this,resource);
            return;
        }
		NumberText = (resource as Resource).Count.ToString ();
		RefreshTextColor ();
	}
	
	/// <summary>
	/// Resources the count changed for rate.
	/// </summary>
	/// <param name='resource'>
	/// Resource.
	/// </param>
	public void ResourceCountChangedForRate (IResrouce resource)
	{
        if (LuaInject.HasPatch("ResourceItem", "ResourceCountChangedForRate"))
        {
            object _obj = LuaInject.CallPatch("ResourceItem", "ResourceCountChangedForRate", this,resource);
            return;
        }
		NumberText = (resource as Resource).ProduceRate.ToString ();
		RefreshTextColor ();
	}
	
	/// <summary>
	/// Resources the produce rate changed.
	/// </summary>
	/// <param name='resource'>
	/// Resource.
	/// </param>
	public void ResourceProduceRateChanged (IResrouce resource)
	{
        if (LuaInject.HasPatch("ResourceItem", "ResourceProduceRateChanged"))
        {
            object _obj = LuaInject.CallPatch("ResourceItem", "ResourceProduceRateChanged",this,resource);
            return;
        }
	    NumberText = (resource as Resource).ProduceRate.ToString ();
		RefreshTextColor ();
	}
	
	/// <summary>
	/// Refreshs the color of the text.
	/// </summary>
	public void RefreshTextColor ()
	{
        if (LuaInject.HasPatch("ResourceItem", "RefreshTextColor"))
        {
            object _obj = LuaInject.CallPatch("ResourceItem", "RefreshTextColor", this);
            return;
        }
		if (displayNumberSign && resourceNumberType == ResourceNumberType.SyncProduceRate) {
			if (resource.ProduceRate > 0 && GameSystem.IsResourceFull (resource.Id)) {
				numberLabel.gradientTop = Color.white;
				numberLabel.gradientBottom = Constant.ColorByteToFloat (255, 201, 201, 255);
				numberLabel.effectColor = Constant.ColorByteToFloat (109, 63, 63, 255);
				if (signLabel != null) {
					signLabel.gradientTop = Color.white;
					signLabel.gradientBottom = Constant.ColorByteToFloat (255, 201, 201, 255);
					signLabel.effectColor = Constant.ColorByteToFloat (109, 63, 63, 255);
				}
			} else if (resource.ProduceRate >= 0) {
				numberLabel.gradientTop = Color.white;
				numberLabel.gradientBottom = Constant.ColorByteToFloat (220, 255, 201, 255);
				numberLabel.effectColor = Constant.ColorByteToFloat (72, 109, 63, 255);
				if (signLabel != null) {
					signLabel.gradientTop = Color.white;
					signLabel.gradientBottom = Constant.ColorByteToFloat (220, 255, 201, 255);
					signLabel.effectColor = Constant.ColorByteToFloat (72, 109, 63, 255);
				}
			} else {
				numberLabel.gradientTop = Color.white;
				numberLabel.gradientBottom = Constant.ColorByteToFloat (255, 201, 201, 255);
				numberLabel.effectColor = Constant.ColorByteToFloat (109, 63, 63, 255);
				if (signLabel != null) {
					signLabel.gradientTop = Color.white;
					signLabel.gradientBottom = Constant.ColorByteToFloat (255, 201, 201, 255);
					signLabel.effectColor = Constant.ColorByteToFloat (109, 63, 63, 255);
				}
			}
		} else {
			numberLabel.color = positiveNumberColor;
		}
	}
	
	/// <summary>
	/// Handles the store house level changed.
	/// </summary>
	public void HandleStoreHouseLevelChanged ()
	{
        if (LuaInject.HasPatch("ResourceItem", "HandleStoreHouseLevelChanged"))
        {
            object _obj = LuaInject.CallPatch("ResourceItem", "HandleStoreHouseLevelChanged", this);
            return;
        }
		RefreshTextColor ();
	}
	
	/// <summary>
	/// Handles the store house produce impact changed.
	/// </summary>
	public void HandleStoreHouseProduceImpactChanged ()
	{
        if (LuaInject.HasPatch("ResourceItem", "HandleStoreHouseProduceImpactChanged"))
        {
            object _obj = LuaInject.CallPatch("ResourceItem", "HandleStoreHouseProduceImpactChanged", this);
            return;
        }
	    RefreshTextColor ();
	}

    public void OnScrollViewPanelMoveClip(UIPanel panel)
    {
        if (LuaInject.HasPatch("ResourceItem", "OnScrollViewPanelMoveClip"))
        {
            object _obj = LuaInject.CallPatch("ResourceItem", "OnScrollViewPanelMoveClip", this, panel);
            return;
        }
        if (transform.position.y >-0.43f)
        {
            sprite.alpha = 1;
            if (signLabel != null)
            {
                signLabel.alpha = 1;
            }
            numberLabel.alpha = 1;
        }
        else  if (transform.position.y <= -0.8f)
        {
            
            sprite.alpha = 0;
            if (signLabel != null)
            {
                signLabel.alpha = 0;
            }
            numberLabel.alpha = 0;
        }
        else if (transform.position.y <= -0.55f)
        {
            sprite.alpha = 0.2f;
            if (signLabel != null)
            {
                signLabel.alpha = 0.2f;
            }
            numberLabel.alpha = 0.2f;
        }
        else if (transform.position.y <= -0.43f)
        {
            sprite.alpha = 0.6f;
            if (signLabel != null)
            {
                signLabel.alpha = 0.6f;
            }
            numberLabel.alpha = 0.6f;
        }
    }
}
