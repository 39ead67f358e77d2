/*
 * Makes a label scroll upward through a clipped panel at a fixed speed. On Start it places the
 * label at the bottom edge of the clip region. It then sets the label's TweenPosition to move the
 * label up by its own height plus 20 units. The label must carry a TweenPosition.
 */
using System.Linq;
using UnityEngine;

public class TutorialYinziAdjust : MonoBehaviour
{
    public UIPanel panel;

    public UILabel label;

    public float scrollSpeed = 32.5f;

    public void Start()
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("TutorialYinziAdjust", "Start") ) {
			object res = LuaInject.CallPatch("TutorialYinziAdjust", "Start", 
				new object[] { this });
			return;
		}
		#endregion
        float panelPosY = panel.baseClipRegion.y - panel.baseClipRegion.w / 2;
        label.transform.localPosition = new Vector3(0, panelPosY, 0);
        TweenPosition posTweener  = label.GetComponent<TweenPosition>();
        posTweener.from = new Vector3(0, panelPosY, 0);
        posTweener.to = new Vector3(0, panelPosY + label.height + 20, 0);
        // Example: clip center y 0 and height 400 give a start of -200. A label 650 high ends at
        // 470 after 650 / 32.5 = 20 seconds.
        posTweener.duration = label.height / scrollSpeed;
        
    }

    public void Update()
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("TutorialYinziAdjust", "Update") ) {
			object res = LuaInject.CallPatch("TutorialYinziAdjust", "Update", 
				new object[] { this });
			return;
		}
		#endregion
        
    }
}
