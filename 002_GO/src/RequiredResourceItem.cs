/*
 * Shows one required resource as an icon, an optional name and an amount, and turns the amount red
 * when the player holds less than needed. Assigning Resource moves its count-changed subscription
 * from the old resource to the new one, shows or hides the whole object depending on null, and
 * redraws everything. OnDestroy removes that subscription. Setting RequiredAmount redraws the text
 * and color only once a resource is set.
 */
using UnityEngine;
using LuaInterface;

public class RequiredResourceItem : MonoBehaviour
{
	/// <summary>
	/// The name label.
	/// </summary>
	public UILabel nameLabel;
	
	/// <summary>
	/// The number label.
	/// </summary>
	public UILabel numberLabel;
	
	/// <summary>
	/// The icon sprite.
	/// </summary>
	public UISprite iconSprite;
	
	/// <summary>
	/// The show name.
	/// </summary>
	public bool showName;

    /// <summary>
	/// The resource.
	/// </summary>
	public Resource resource;
    public Resource Resource
    {
        get
        {
            return resource;
        }
        set
        {
            if (LuaInject.HasPatch("RequiredResourceItem", "Resource"))
            {
                object _obj = LuaInject.CallPatch("RequiredResourceItem", "Resource", this, value);
                return;
            }
            // Unsubscribe from the old resource first, so a replaced resource no longer recolors
            // this item.
            if (resource != null)
            {
                resource.Event_CountChanged -= RefreshRequiredAmountColor;
            }
            resource = value;
            // A null resource hides the item; a non-null one shows it, subscribes to its count
            // changes and fills in icon, name and amount.
            if (resource != null)
            {
                gameObject.SetActive(true);
                resource.Event_CountChanged += RefreshRequiredAmountColor;
                RefreshAll();
            }
            else
            {
                gameObject.SetActive(false);
            }
        }
    }
    /// <summary>
    /// The required amount.
    /// </summary>
    public int requiredAmount;
    public int RequiredAmount
    {
        get
        {
            return requiredAmount;
        }
        set
        {
            if (LuaInject.HasPatch("RequiredResourceItem", "RequiredAmount"))
            {
                object _obj = LuaInject.CallPatch("RequiredResourceItem", "RequiredAmount", this, value);
                return;
            }
            requiredAmount = value;
            // Without a resource the value is only stored; RefreshAll in the Resource setter shows
            // it later.
            if (resource != null)
            {
                RefreshRequiredAmount();
                RefreshRequiredAmountColor(null);
            }
        }
    }
    
    /// <summary>
	/// The normal color.
	/// </summary>
	public Color normalColor = Color.white;
	
	/// <summary>
	/// The disable color.
	/// </summary>
	public Color disableColor = Color.red;
    
    public void Start()
    {
        if (LuaInject.HasPatch("RequiredResourceItem", "Start"))
        {
            object _obj = LuaInject.CallPatch("RequiredResourceItem", "Start", this);
            return;
        }
        // Name label visibility follows showName and is set once, at Start.
        if (!showName)
        {
            nameLabel.gameObject.SetActive(false);
        }
        else
        {
            nameLabel.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Undoes the subscription made in the Resource setter, so a destroyed item is not called back
    /// by its resource.
    /// </summary>
    private void OnDestroy()
    {
        if (resource != null)
        {
            resource.Event_CountChanged -= RefreshRequiredAmountColor;
        }
    }
	/// <summary>
	/// Refreshs all.
	/// </summary>
	public void RefreshAll()
	{
        if (LuaInject.HasPatch("RequiredResourceItem", "RefreshAll"))
        {
            object _obj =LuaInject.CallPatch("RequiredResourceItem", "RefreshAll", this);
            return;  
        }
	
		if (resource != null)
		{
			iconSprite.spriteName = resource.SpriteNameText;
			// Resizes the sprite to the new icon's native size.
			iconSprite.MakePixelPerfect();
			nameLabel.text = resource.NameText;
			RefreshRequiredAmount();
			RefreshRequiredAmountColor(null);		
		}
	}
	
	/// <summary>
	/// Refreshs the required amount.
	/// </summary>
	public void RefreshRequiredAmount()
	{
        if (LuaInject.HasPatch("RequiredResourceItem", "RefreshRequiredAmount"))
        {
            object _obj = LuaInject.CallPatch("RequiredResourceItem", "RefreshRequiredAmount", this);
            return;
        }
		// The amount is shown with two zeros appended, so a requiredAmount of 5 reads as "500".
		numberLabel.text = string.Format("{0}00", requiredAmount.ToString());
	}
	
	/// <summary>
	/// Refreshs the color of the required amount.
	/// </summary>
	/// <param name='whichResource'>
	/// Which resource.
	/// </param>
	public void RefreshRequiredAmountColor(IResrouce whichResource)
	{
        if (LuaInject.HasPatch("RequiredResourceItem", "RefreshRequiredAmountColor"))
        {
            object _obj = LuaInject.CallPatch("RequiredResourceItem", "RefreshRequiredAmountColor", this,whichResource);
            return;
        }
		// The passed resource is ignored and the stored one is read, so resource must be set
		// before this runs; the callers here check that first. Both sides are scaled by 100 to
		// match the displayed amount, which gives the same result as comparing Count with
		// requiredAmount. For example, Count 4 against 5 gives 400 < 500 and the disable color,
		// while Count 5 gives the normal color.
		int _myAmount = resource.Count * 100;
		if (_myAmount < requiredAmount * 100)
		{
			numberLabel.color = disableColor;
		}
		else
		{
			numberLabel.color = normalColor;	
		}
	}
}
