/*
 * A tutorial marker that can lift a target object above the rest of the UI. Awake hides the marker
 * unless Show or Hide has already set activeSetByOtherPlace. Show activates the marker and raises
 * highlightItem to panel depth 981, adding a UIPanel if the item has none. Hide deactivates the
 * marker and either restores the remembered depth or removes the added panel. The fields below
 * carry this state from Show to Hide.
 */
using UnityEngine;

public class TutorialIndicator : MonoBehaviour
{
    public int index;

    public GameObject highlightItem;

    public bool activeSetByOtherPlace;

    /// <summary>
    /// True when highlightItem already had its own UIPanel before Show, so Hide restores that
    /// panel's depth instead of destroying it.
    /// </summary>
    public bool alreayPanel;

    public int originPanelDepth;

    /// <summary>
    /// Protects originPanelDepth: a second Show before Hide must not record 981 as the original
    /// depth.
    /// </summary>
    private bool panelRaised;

    public void Awake()
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("TutorialIndicator", "Awake") ) {
			object res = LuaInject.CallPatch("TutorialIndicator", "Awake", 
				new object[] { this });
			return;
		}
		#endregion
        if (!activeSetByOtherPlace)
        {
            gameObject.SetActive(false);
        }
    }

    public void Start()
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("TutorialIndicator", "Start") ) {
			object res = LuaInject.CallPatch("TutorialIndicator", "Start", 
				new object[] { this });
			return;
		}
		#endregion
        // For example, index 3 names the object 3.IndicatorItem.
        name = string.Format("{0}.IndicatorItem", index);
    }

    public void Update()
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("TutorialIndicator", "Update") ) {
			object res = LuaInject.CallPatch("TutorialIndicator", "Update", 
				new object[] { this });
			return;
		}
		#endregion
        
    }

    public void Show()
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("TutorialIndicator", "Show") ) {
			object res = LuaInject.CallPatch("TutorialIndicator", "Show", 
				new object[] { this });
			return;
		}
		#endregion
        // Set before SetActive(true) because activating an object that has never been awake runs
        // its Awake at once, and Awake would otherwise hide it again.
        activeSetByOtherPlace = true;

        gameObject.SetActive(true);

        if (highlightItem != null)
        {
            UIPanel highlightUIPanel = highlightItem.GetComponent<UIPanel>();
            if (highlightUIPanel == null)
            {
                alreayPanel = false;
                highlightUIPanel = highlightItem.AddComponent<UIPanel>();
            }
            else if (!panelRaised)
            {
                alreayPanel = true;
                originPanelDepth = highlightUIPanel.depth;
            }
            panelRaised = true;
            // Example: an existing panel at depth 5 is remembered as 5 and raised to 981; Hide
            // later puts 5 back.
            highlightUIPanel.depth = 981;

            // Child widgets, inactive ones included, are told that their parent changed, so they
            // look up again which panel draws them.
            UIRect[] rects = highlightItem.GetComponentsInChildren<UIRect>(true);
            foreach (var rect in rects)
            {
                rect.ParentHasChanged();
            }

        }
    }

    public void Hide()
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("TutorialIndicator", "Hide") ) {
			object res = LuaInject.CallPatch("TutorialIndicator", "Hide", 
				new object[] { this });
			return;
		}
		#endregion
        activeSetByOtherPlace = true;

        gameObject.SetActive(false);

        if (highlightItem != null)
        {
            UIPanel highlightUIPanel = highlightItem.GetComponent<UIPanel>();
            if (alreayPanel)
            {
                highlightUIPanel.depth = originPanelDepth;
            }
            else
            {
                // DestroyImmediate removes the added panel within this call, before the child
                // widgets are told to look up their panel again below.
                DestroyImmediate(highlightUIPanel);
            }
            panelRaised = false;

            UIRect[] rects = highlightItem.GetComponentsInChildren<UIRect>(true);
            foreach (var rect in rects)
            {
                rect.ParentHasChanged();
            }
        }
    }
}
