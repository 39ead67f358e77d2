/*
 * Generalizes the two-sprite button to any number of objects: setting Press activates every
 * pressObj entry and deactivates every releaseObj entry, or the reverse, skipping null slots. A
 * script patch, when present, replaces the whole setter.
 */
using UnityEngine;
using System.Collections.Generic;

/**
 * 这是UIButtonState的扩展类，用法和UIButtonState相同。
 * 区别是这儿可以设置多个pressobj、releaseobj，不一定设置sprite也可以
 */
public class UIButtonStateEx : MonoBehaviour {
		/// <summary>
		/// Assigning this field directly changes no objects; only the Press setter applies the
		/// state.
		/// </summary>
		public bool press = false;
        public List<GameObject> pressObj = new List<GameObject>();
        public List<GameObject> releaseObj = new List<GameObject>();

		public bool Press {
			get {
				return press;
			}
			set {
				if (LuaInject.HasPatch("UIButtonStateEx","Press")) {
					var result = LuaInject.CallPatch("UIButtonStateEx","Press",this,value);return;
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
			}
		}

        [ContextMenu("SwitchButtonState")]
        public void SwitchButtonState()
        {
            // Goes through the setter, so a patch or the object lists see the toggle; true becomes
            // false and shows releaseObj.
            Press = !Press;
        }
}
