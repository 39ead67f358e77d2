/*
 * Shows one of two sprites for a button state: setting Press turns pressSprite on and
 * releaseSprite off, or the reverse, unless a script patch handles the assignment instead.
 */
using UnityEngine;

public class UIButtonState : MonoBehaviour {

		public UISprite pressSprite;		
		public UISprite releaseSprite;
		
		public bool press = false;
		/// <summary>
		/// 设置按钮被点击时要显示的sprite，未被点击时显示的sprite
		/// </summary>
		public bool Press {
			get {
				return press;
			}
			set {
				if (LuaInject.HasPatch("UIButtonState","Press")) {
					var result = LuaInject.CallPatch("UIButtonState","Press",this,value);return;
				}
				press = value;
				if (pressSprite != null) {
					pressSprite.gameObject.SetActive (press);
				}
				if (releaseSprite != null) {
					releaseSprite.gameObject.SetActive (!press);
				}
			}
		}  
}
