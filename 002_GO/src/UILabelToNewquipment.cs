/*
 * Fills two labels with localized workshop texts on start. This happens only when UISystem exists
 * and localization is ready; otherwise the labels keep their text, and any exception is logged
 * rather than raised.
 */
using UnityEngine;
using System;

public class UILabelToNewquipment : MonoBehaviour
{
	public UILabel timesoan;
	public UILabel builnumtext;
	public string localizekey;
	public string timeover;
	public void Start ()
	{
        try
        {
            if (UISystem.Instance != null && UISystem.Instance.IsLocalLizationInited)
            {
                timesoan.text = LocalizationTool.GetText("workshop_cd");
				builnumtext.text = LocalizationTool.GetText("workshop_make");
            }
        }
        catch (Exception e)
        {

            Debug.Log("UILabelToNewquipment" + e); 
        }
	}
}
