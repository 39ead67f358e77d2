/*
 * Drives a button's pressed look through object lists and tweens: setting Press activates pressObj
 * and hides releaseObj, or the reverse, then plays each tween forward when pressed and in reverse
 * when released. Null entries are skipped, and a script patch replaces the setter when present.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIButtonStateEx2 : MonoBehaviour {
		public bool press = false;
        public List<GameObject> pressObj = new List<GameObject>();
        public List<GameObject> releaseObj = new List<GameObject>();
        public List<UITweener> tweens = new List<UITweener>();

		public bool Press {
			get {
				return press;
			}
			set {
				if (LuaInject.HasPatch("UIButtonStateEx2","Press")) {
					var result = LuaInject.CallPatch("UIButtonStateEx2","Press",this,value);return;
				}
				press = value;

                for (int i = 0; i < pressObj.Count; i++)
                {
                    if (pressObj[i] != null)
                    {
                        pressObj[i].SetActive(press);
                    }
                }

                for (int i = 0; i < releaseObj.Count; i++)
                {
                    if (releaseObj[i] != null)
                    {
                        releaseObj[i].SetActive(!press);
                    }
                }

                // Tweens run after the objects switch, so an object just activated can animate;
                // setting the same value again replays each tween in the same direction.
                for (int i = 0; i < tweens.Count; i++)
                {
                    if (press)
                    {
						if (tweens[i] != null)
                        	tweens[i].PlayForward();
                    }
                    else
                    {
						if (tweens[i] != null)
                        tweens[i].PlayReverse();
                    }
                }
			}
		}  
}
