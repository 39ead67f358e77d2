/*
 * A clickable area entry that shows its id in two labels and tracks, through a static property
 * shared by every entry, which single entry is selected. A click plays a sound, makes this entry
 * the selected one and notifies the subscribed handler.
 */
using UnityEngine;
using System;

public class AreaItem : MonoBehaviour
{
	public static AreaItem currentAreaItem = null;


	public Action<AreaItem> Event_AreaButtonOnClick;

	public UILabel areaName;
	public UILabel areaName1;

	public GameObject foreground;
	public GameObject foreground1;

	public UISprite[] sprites;

	[HideInInspector]
	public int areaId;

	public void Start () 
	{
	}


	//ACCESSORS
	public int AreaId
	{
		get
		{
			return areaId;
		}
		set
		{
			areaId = value;
			
			// Both labels get the id followed directly by the localized "area" text, with no
			// separator between them.
			areaName.text = string.Format("{0}{1}",areaId,TextManager.GetText("area"));
			areaName1.text = string.Format("{0}{1}",areaId,TextManager.GetText("area"));
		}
	}

	public string AreaName
	{
		get
		{
			return areaName.text;
		}
		set
		{
			areaName.text = value;
			areaName1.text = value;
		}
	}

    public static AreaItem CurrentAreaItem
    {
        get
        {
            return currentAreaItem;
        }
        // Hides the previous entry's foregrounds and shows its areaName1, then does the reverse
        // for the new entry; assigning null just clears the selection.
        set
        {
            if (currentAreaItem != null)
            {
                currentAreaItem.foreground.SetActive(false);
                currentAreaItem.foreground1.SetActive(false);
                currentAreaItem.areaName1.gameObject.SetActive(true);
            }

            currentAreaItem = value;

            if (currentAreaItem != null)
            {
                currentAreaItem.foreground.SetActive(true);
                currentAreaItem.foreground1.SetActive(true);
                currentAreaItem.areaName1.gameObject.SetActive(false);
            }
        }
    }

	public void OnClick()
	{
		SoundSystem.Instance.PlayUISFX("sfx_button_press",false);
		
		// With no subscriber, the click plays the sound but leaves the selection unchanged.
		if( Event_AreaButtonOnClick != null )
		{
			CurrentAreaItem = this;
			Event_AreaButtonOnClick( this );
		}
	}
}
