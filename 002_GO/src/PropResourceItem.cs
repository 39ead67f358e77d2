/*
 * Shows one item or resource as an icon plus a count, and keeps the count in step with a
 * ResObject. The IResrouce and ResObject setters do the same thing. Each moves the
 * Event_CountChanged subscription from the old object to the new one, then calls UpdateAll, which
 * refreshes the icon and then the count through OnResourceCountChanged. Clear drops the
 * subscription but leaves the stored object in place. A click opens a prop dialog whose
 * confirmation applies the prop's effect, or a description dialog for other types. Every method
 * defers to a LuaInject patch when one is registered.
 */
using UnityEngine;
using System;
using BeltaVel.Tool;

public class PropResourceItem : MonoBehaviour {
    /// <summary>
    /// 外框
    /// </summary>
    public UISprite outlineSprite;
    /// <summary>
    /// 道具图标
    /// </summary>
    public UISprite iconSprite;
    public UITexture iconTexture;

    public Transform iconRoot;

    /// <summary>
    /// 通用道具
    /// </summary>
    public GameObject commonContent;
    /// <summary>
    /// 道具个数
    /// </summary>
    public UILabel countLabel;

	public ResObject mResource;
	public IResrouce mIResource;
	

    public UIAtlas mainAtlas;
    public UIAtlas resourceAtlas;

    public void Awake () {

        if (LuaInject.HasPatch("PropResourceItem", "Awake")) {
            LuaInject.CallPatch("PropResourceItem", "Awake", new object[] { this });
            return;
        }
        

        // Both atlas loads start as coroutines with no completion callback, so Awake does not wait
        // for them to finish.
        CoroutineTool.DoCoroutine(GOSceneManager.Instance.LoadAtlasAsync("MainAtlas",mainAtlas), null);
        CoroutineTool.DoCoroutine(GOSceneManager.Instance.LoadAtlasAsync("resourceAtlas", resourceAtlas), null);
    }

    public IResrouce IResrouce {
        get { return mResource; }
        set {


            if (LuaInject.HasPatch("PropResourceItem", "IResrouce")) {
                LuaInject.CallPatch("PropResourceItem", "IResrouce", new object[] { this, value });
                return;
            }


            // Unsubscribing from the old object first stops its event reaching this item after
            // reassignment. It also keeps a repeated assignment of the same object down to one
            // subscription.
            if (mResource != null) {
                mResource.Event_CountChanged -= OnResourceCountChanged;
            }


            // The cast throws InvalidCastException for any non-null value that is not a ResObject.
            // Null clears both fields and leaves the item unsubscribed with its display unchanged.
            mResource = (ResObject)value;
            mIResource = value;


            if (mResource != null) {
                mResource.Event_CountChanged += OnResourceCountChanged;

                UpdateAll();
            }
        }
    }


    public IResrouce ResObject {
        get { return mResource; }
        set {


            if (LuaInject.HasPatch("PropResourceItem", "ResObject")) {
                LuaInject.CallPatch("PropResourceItem", "ResObject", new object[] { this, value });
                return;
            }
            


            if (mResource != null) {
                mResource.Event_CountChanged -= OnResourceCountChanged;
            }
            

			mResource = (ResObject)value;
			mIResource = value;

            if (mResource != null) {
                mResource.Event_CountChanged += OnResourceCountChanged;

                UpdateAll();
            }
        }
    }

    /// <summary>
    /// 须在设置好相应属性后调用
    /// </summary>
    #region update
    public void Clear() {

        if (LuaInject.HasPatch("PropResourceItem", "Clear")) {
            LuaInject.CallPatch("PropResourceItem", "Clear", new object[] { this });
            return;
        }
        

		if (mResource != null) {
			mResource.Event_CountChanged -= OnResourceCountChanged;
		}
    }

    public void UpdateAll() {
        
        if (LuaInject.HasPatch("PropResourceItem", "UpdateAll")) {
            LuaInject.CallPatch("PropResourceItem", "UpdateAll", new object[] { this });
            return;
        }


		UpdateIcon();
		UpdateQuality();
		OnResourceCountChanged(mResource);
        
    }

    public void UpdateIcon() {

        if (LuaInject.HasPatch("PropResourceItem", "UpdateIcon")) {
            LuaInject.CallPatch("PropResourceItem", "UpdateIcon", new object[] { this });
            return;
        }


        if (mResource == null) return;
        // A hero piece hides the common content and builds its icon under iconRoot, scaled by 1.6,
        // through ItemHelper. Every other type uses the sprite named by SpriteNameText, sized to
        // its pixels. The texture is disabled in both branches.
        if (mResource.Type == ItemType.HeroPiece)
        {
            commonContent.SetActive(false);
            iconRoot.gameObject.SetActive(true);
            iconRoot.localScale = new Vector3(1.6f, 1.6f, 1.6f);
            iconSprite.enabled = false;
            iconTexture.enabled = false;
            BaseAdaptedItemData baseAdapt = ItemHelper.CreateAdaptedItemData(mResource.Id, ItemType.HeroPiece);
            ItemHelper.GetIconItem(baseAdapt, iconRoot);
        }
        else
        {
            commonContent.SetActive(true);
            iconRoot.gameObject.SetActive(false);
            iconSprite.spriteName = mResource.SpriteNameText;
            iconSprite.enabled = true;
            iconTexture.enabled = false;
            iconSprite.MakePixelPerfect();
        }
    }

    public void UpdateQuality() {

        if (LuaInject.HasPatch("PropResourceItem", "UpdateQuality")) {
            LuaInject.CallPatch("PropResourceItem", "UpdateQuality", new object[] { this });
            return;
        }


        if (mResource == null) return;

    }

    public void UpdateCountLabel() {

        if (LuaInject.HasPatch("PropResourceItem", "UpdateCountLabel")) {
            LuaInject.CallPatch("PropResourceItem", "UpdateCountLabel", new object[] { this });
            return;
        }
        

        // With no resource the label shows the fixed text "10".
        if (mResource == null)
        {
            countLabel.text = "10";
            return;
        }
        countLabel.text = mResource.Count.ToString();
    }
    #endregion

    public void OnResourceCountChanged(IResrouce resource) {
        if (LuaInject.HasPatch("PropResourceItem", "OnResourceCountChanged")) {
            LuaInject.CallPatch("PropResourceItem", "OnResourceCountChanged", new object[] { this, resource });
            return;
        }
        // Uses the stored mResource rather than the resource argument. Counts of zero or below
        // display as "0"; any other count is written as is.
        if (mResource.Count <= 0)
        {
            countLabel.text = "0";
            return;
        }
        
        if (mResource == null)
        {
            Destroy(gameObject);
            countLabel.text = "0";
            return;
        }
        countLabel.text = mResource.Count.ToString();
    }

    public void ItemOnClick()
    {
        if (LuaInject.HasPatch("PropResourceItem", "ItemOnClick")) {
            LuaInject.CallPatch("PropResourceItem", "ItemOnClick", new object[] { this });
            return;
        }
        // Prop types open the prop dialog with ConfirmCallback as its result handler; every other
        // type opens the description dialog.
        if (ResObject.Type == ItemType.Prop)
        {
            UISystem.ShowPropDialog(mResource, ConfirmCallback);
        }else
        {
			UISystem.ShowResourceDescDialog(mResource,false,false);
		}
    }

    public void ConfirmCallback(bool flag)
    {
        if (LuaInject.HasPatch("PropResourceItem", "ConfirmCallback")) {
            LuaInject.CallPatch("PropResourceItem", "ConfirmCallback", new object[] { this, flag });
            return;
        }
        if (flag)
        {
			
            // The effect runs only when the dialog returns true. The stored interface reference is
            // cast to Prop and given the resource dialog's AdjustNumber control.
            Debug.Log("prop item onClick.......");
			(mIResource as Prop).DoEffect(UISystem.Instance.resourceDialog.AdjustNumber);
            
        }
    }
}
