// Stand-in for NGUI's UIPopupList: keeps its items and chosen value and fires onChange.
using System.Collections.Generic;

public class UIPopupList : UIWidgetContainer
{
	public delegate void LegacyEvent(string val);
	public static UIPopupList current;
	public List<string> items = new List<string>();
	public List<EventDelegate> onChange = new List<EventDelegate>();
	string mSelected;

	public string value
	{
		get { return mSelected; }
		set
		{
			if (mSelected == value) return;
			mSelected = value;
			UIPopupList prev = current;
			current = this;
			EventDelegate.Execute(onChange);
			current = prev;
		}
	}
}
