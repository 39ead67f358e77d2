// Stand-in for NGUI's UIToggle: keeps a checked state, clears the others of its group, fires onChange; a click toggles it.
using System.Collections.Generic;

public class UIToggle : UIWidgetContainer
{
	public delegate bool Validate(bool choice);
	static List<UIToggle> list = new List<UIToggle>();
	public static UIToggle current;
	public int group;
	public List<EventDelegate> onChange = new List<EventDelegate>();
	bool mIsActive;

	public bool value
	{
		get { return mIsActive; }
		set
		{
			if (mIsActive == value) return;
			if (value && group != 0)
				foreach (UIToggle t in list.ToArray()) if (t != this && t.group == group && t.mIsActive) { t.mIsActive = false; t.Changed(); }
			mIsActive = value;
			Changed();
		}
	}

	void OnEnable() { list.Add(this); }
	void OnDisable() { list.Remove(this); }
	void OnClick() { if (enabled && !(mIsActive && group != 0)) value = !value; }

	void Changed()
	{
		UIToggle prev = current;
		current = this;
		EventDelegate.Execute(onChange);
		current = prev;
	}
}
