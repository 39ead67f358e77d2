/*
 * Shows the current network type on a label once text data has loaded, while the Unity lifecycle
 * methods only run a registered Lua patch. Every method lets a LuaInject patch replace its body.
 * OnTextDataLoaded should run after TextManager holds its strings, because both label texts come
 * from it.
 */
using LuaFramework;
using UnityEngine;

public class GameInitialUI : MonoBehaviour
    {
        public UILabel networkTypeLabel;

        public void Awake()
		{
			if (LuaInject.HasPatch("GameInitialUI", "Awake")) {
				object ret = LuaInject.CallPatch("GameInitialUI", "Awake", this);
				return;
			}
        }

        public void Start()
		{
			if (LuaInject.HasPatch("GameInitialUI", "Start")) {
				object ret = LuaInject.CallPatch("GameInitialUI", "Start", this);
				return;
			}
        }

		public void Update()
		{
			if (LuaInject.HasPatch("GameInitialUI", "Update")) {
				object ret = LuaInject.CallPatch("GameInitialUI", "Update", this);
				return;
			}
        }

        public void OnTextDataLoaded()
        {
			if (LuaInject.HasPatch("GameInitialUI", "OnTextDataLoaded")) {
				object ret = LuaInject.CallPatch("GameInitialUI", "OnTextDataLoaded", this);
				return;
			}
            bool is4GNetwork = NetworkUtil.Is4GNetwork();
            // Any network that NetworkUtil does not report as 4G gets the LAN text.
            if (is4GNetwork)
            {
                networkTypeLabel.text = TextManager.GetText("NetworkType_4G");
            }
            else
            {
                networkTypeLabel.text = TextManager.GetText("NetworkType_LAN");
            }
        }
    }
