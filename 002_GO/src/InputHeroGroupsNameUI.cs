/*
 * Dialog for renaming a hero group. ShowDialog records which legion index is being named and opens
 * the dialog. The confirm button checks the length, runs the name through the Lua CheckDirtyWords
 * function, then saves it on the army group UI and closes. Start adjusts the yes button label
 * layout by channel.
 */
using UnityEngine;
using BeltaVel;
using System;
using LuaInterface;

public class InputHeroGroupsNameUI : FixedDialog
{
	
	public UIInput heroGroupsNameInput;
	public int mLegionIndex = 1;
	
	public void Start () 
    {
        if (LuaInject.HasPatch("InputHeroGroupsNameUI", "Start"))
        {
            object[] param = new object[] { this };
            LuaInject.CallPatch("InputHeroGroupsNameUI", "Start", param);
            return;
        }
		// Channels whose name contains japan get a raised yes label with a larger font and a
		// smaller height; all others get the default position and size.
		if(BaseNetworkManager.GetChannelName().Contains("japan"))
		{
			yesButtonLabel.transform.localPosition = new Vector3(0, 10.0f, 0);
			yesButtonLabel.height = 46;
			yesButtonLabel.fontSize = 38;
		}
		else
		{
			yesButtonLabel.transform.localPosition = new Vector3(0, 0.0f, 0);
			yesButtonLabel.height = 60;
			yesButtonLabel.fontSize = 30;
		}

	}
	
	public void ButtonConfirmOnClick()
	{
        if (LuaInject.HasPatch("InputHeroGroupsNameUI", "ButtonConfirmOnClick"))
        {
            object[] param = new object[] { this };
            LuaInject.CallPatch("InputHeroGroupsNameUI", "ButtonConfirmOnClick", param);
            return;
        }
		string name = heroGroupsNameInput.value;
		// Only names of 1 to 4 characters pass. A 5-character name shows the length error, and
		// that dialog is given a callback that clears the input.
		if (name.Length >= 1 && name.Length <= 4) {		
			// The first value returned by the Lua call is the filtered name. Any asterisk in it is
			// treated as a blocked word; otherwise the filtered name is what gets saved.
			string emptyName = Convert.ToString(LuaFramework.Util.CallMethod("GameSystemLua", "CheckDirtyWords", name)[0]);
			if (emptyName.Contains("*"))
			{
				UISystem.ShowDialog(TextManager.GetText("armygroupui_name_contain_dirtyword"));
			}else
			{
				UISystem.Instance.armyGroupUI.SaveLegionName(mLegionIndex, emptyName);
		    	Show(false);
			}
	    } else {
		    UISystem.ShowDialog(LocalizationTool.GetText("hero_groups_name_length_error"), null, 
                ConfirmStyle.NoButton, XiaoChanStyle.naughty,null, () => {
			      heroGroupsNameInput.value = string.Empty;
		  	  });
		}

	}
	
	public void ButtonCLoseOnClick()
	{
        if (LuaInject.HasPatch("InputHeroGroupsNameUI", "ButtonCLoseOnClick"))
        {
            object[] param = new object[] { this };
            LuaInject.CallPatch("InputHeroGroupsNameUI", "ButtonCLoseOnClick", param);
            return;
        }
		Show(false);
	}
	
	public void ShowDialog(int legionIndex)
	{
        if (LuaInject.HasPatch("InputHeroGroupsNameUI", "ShowDialog"))
        {
            object[] param = new object[] { this, legionIndex };
            LuaInject.CallPatch("InputHeroGroupsNameUI", "ShowDialog", param);
            return;
        }
		mLegionIndex = legionIndex;
		Show(true);
	}
}
