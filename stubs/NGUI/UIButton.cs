// Stand-in for NGUI's UIButton: runs its onClick list when clicked while enabled.
using System.Collections.Generic;

public class UIButton : UIButtonColor
{
	public static UIButton current;
	public List<EventDelegate> onClick = new List<EventDelegate>();
	bool mEnabled = true;

	public override bool isEnabled
	{
		get { return enabled && mEnabled; }
		set { if (mEnabled == value) return; mEnabled = value; SetState(value ? State.Normal : State.Disabled, false); }
	}

	protected virtual void OnClick()
	{
		if (current != null || !isEnabled) return;
		current = this;
		try { EventDelegate.Execute(onClick); } finally { current = null; }
	}
}
