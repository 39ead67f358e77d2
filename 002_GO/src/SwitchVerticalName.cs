/*
 * Manages a named selector: a title label shows the name at CurrentIndex, and a pop-up list of
 * SwitchButtonItem entries under a TweenScale lets the user choose another index. Setting
 * CurrentIndex refreshes the title and raises Event_IndexChanged; clicking an entry sets the index
 * and then closes the list. The dictionary Init recycles old entries and builds new buttons from
 * switchButtonPrefab, while the list and array overloads replace only the names. Every method and
 * setter hands off to a Lua patch when LuaInject has one.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class SwitchVerticalName : MonoBehaviour
{
    public TweenScale tweenScale;
    public AlignPrivot alignPrivot;
    public GameObject switchButtonPrefab;
    public UILabel nameLabel;
    public Transform root;
    public UIGrid grid;
    public Transform recycle;
    public UISprite backgroud;

    /// <summary>
    /// Key into nameDic. It is not range-checked, so an unknown index leaves the title unchanged.
    /// </summary>
    public int currentIndex = 0;
    public int CurrentIndex
    {
        get
        {
            return currentIndex;
        }
        set
        {
            if (LuaInject.HasPatch("SwitchVerticalName", "CurrentIndex"))
            {
                LuaInject.CallPatch("SwitchVerticalName", "CurrentIndex", new object[] { this, value });
                return;
            }
            currentIndex = value;

            // RefreshName runs and the event fires on every assignment, even one equal to the
            // current index.
            RefreshName();

            if (Event_IndexChanged != null)
                Event_IndexChanged(currentIndex);
            
        }
    }

    /// <summary>
    /// Whether the list is open; ButtonPopOnClick and ButtonCloseOnClick both flip it.
    /// </summary>
    public bool isExtended = false;

    /// <summary>
    /// When false, RefreshName leaves the title label alone.
    /// </summary>
    public bool changeTitle = false;
    public Action Event_ConfigButtonOnClick;
    public Action<int> Event_IndexChanged;

    /// <summary>
    /// Both maps are keyed by position, from 0 to n-1.
    /// </summary>
    public Dictionary<int, string> nameDic = new Dictionary<int, string>();
    public Dictionary<int, SwitchButtonItem> buttonItemsDic = new Dictionary<int, SwitchButtonItem>();

    // Update is called once per frame
    public void Update()
    {
        // Without a Lua patch, this per-frame call has no effect.
        if (LuaInject.HasPatch("SwitchVerticalName", "Update"))
        {
            LuaInject.CallPatch("SwitchVerticalName", "Update", new object[] { this });
            return;
        }
    }

    public void ButtonConfigOnClick()
    {
        if (LuaInject.HasPatch("SwitchVerticalName", "ButtonConfigOnClick"))
        {
            LuaInject.CallPatch("SwitchVerticalName", "ButtonConfigOnClick", new object[] { this });
            return;
        }

        if (Event_ConfigButtonOnClick != null)
        {
            Event_ConfigButtonOnClick();
        }
    }

    public void Init(Dictionary<int, string> names, Action configButtonClick, int defaultIndex = 0, bool changeTitle = true)
    {
        if (LuaInject.HasPatch("SwitchVerticalName", "Init"))
        {
            LuaInject.CallPatch("SwitchVerticalName", "Init", new object[] { this, names, configButtonClick, defaultIndex, changeTitle });
            return;
        }
        this.changeTitle = changeTitle;
        // ResetItem parks the existing buttons and drops the old config handler before the new one
        // is stored.
        ResetItem();
        buttonItemsDic.Clear();
        nameDic.Clear();

        Event_ConfigButtonOnClick = configButtonClick;

        // Reads names by keys 0 to Count-1, so the dictionary needs consecutive keys from 0. A gap
        // throws KeyNotFoundException.
        for (int i = 0; i < names.Count; i++)
        {
            nameDic.Add(i, names[i]);

            // New buttons are always created here; buttons parked under recycle by ResetItem are
            // not taken back.
            GameObject buttonObject = Instantiate<GameObject>(switchButtonPrefab);
            // Setting transform.parent keeps world scale; SwitchButtonItem.Init then resets local
            // scale to one.
            buttonObject.transform.parent = root;

            SwitchButtonItem item = buttonObject.GetComponent<SwitchButtonItem>();
            item.Init(i, names[i]);
            item.Event_ItemOnClick = new Action<SwitchButtonItem>(ItemOnClick);
            buttonItemsDic.Add(i, item);
        }

        // The background is 98 units for one entry plus 60 for each extra one, so three names give
        // 98 + 120 = 218 and an empty dictionary gives 38.
        backgroud.height = 98 + 60 * (nameDic.Count - 1);
        // Assigned after nameDic is filled, so RefreshName finds the new title.
        CurrentIndex = defaultIndex;

        // Lays out the new buttons at once.
        grid.Reposition();
    }

    public void ResetItem()
    {
        if (LuaInject.HasPatch("SwitchVerticalName", "ResetItem"))
        {
            LuaInject.CallPatch("SwitchVerticalName", "ResetItem", new object[] { this });
            return;
        }
        foreach (KeyValuePair<int, SwitchButtonItem> pair in buttonItemsDic)
        {
            pair.Value.Event_ItemOnClick = null;
            pair.Value.ResetItem();

            // Parked entries stay under recycle and are not destroyed.
            pair.Value.transform.parent = recycle;
        }
        buttonItemsDic.Clear();
        nameDic.Clear();
        Event_ConfigButtonOnClick = null;
    }

    public void ItemOnClick(SwitchButtonItem item)
    {
        if (LuaInject.HasPatch("SwitchVerticalName", "ItemOnClick"))
        {
            LuaInject.CallPatch("SwitchVerticalName", "ItemOnClick", new object[] { this, item });
            return;
        }
        // The index changes before the list closes, so Event_IndexChanged fires while the list is
        // still open.
        CurrentIndex = item.Index;

        ButtonCloseOnClick();
    }

    public void Init(List<string> names, int defaultIndex = 0, bool changeTitle = true)
    {
        // All three Init overloads use the patch key Init, so a Lua patch receives either a
        // dictionary with a callback or a list or array without one.
        if (LuaInject.HasPatch("SwitchVerticalName", "Init"))
        {
            LuaInject.CallPatch("SwitchVerticalName", "Init", new object[] { this, names, defaultIndex, changeTitle });
            return;
        }
        // Replaces only the names; the buttons, the background height and the config handler stay
        // as they were.
        this.changeTitle = changeTitle;
        nameDic.Clear();
        for (int i = 0; i < names.Count; i++)
        {
            nameDic.Add(i, names[i]);
        }
        CurrentIndex = defaultIndex;
    }

    public void Init(string[] names, int defaultIndex = 0, bool changeTitle = true)
    {
        if (LuaInject.HasPatch("SwitchVerticalName", "Init"))
        {
            LuaInject.CallPatch("SwitchVerticalName", "Init", new object[] { this, names, defaultIndex, changeTitle });
            return;
        }
        this.changeTitle = changeTitle;
        nameDic.Clear();
        for (int i = 0; i < names.Length; i++)
        {
            nameDic.Add(i, names[i]);
        }
        CurrentIndex = defaultIndex;
    }

    public void RefreshName()
    {
        if (LuaInject.HasPatch("SwitchVerticalName", "RefreshName"))
        {
            LuaInject.CallPatch("SwitchVerticalName", "RefreshName", new object[] { this });
            return;
        }
        // With no names, or with changeTitle false, the label keeps its current text.
        if (nameDic.Count > 0 && changeTitle)
        {
            if (nameDic.ContainsKey(currentIndex))
                nameLabel.text = nameDic[currentIndex];
        }
    }

    public void ButtonPopOnClick()
    {
        if (LuaInject.HasPatch("SwitchVerticalName", "ButtonPopOnClick"))
        {
            LuaInject.CallPatch("SwitchVerticalName", "ButtonPopOnClick", new object[] { this });
            return;
        }
        if (isExtended)
        {
            tweenScale.PlayReverse();
        }
        else
        {
            tweenScale.PlayForward();
        }

        // The open state follows the direction just played.
        isExtended = !isExtended;
    }

    public void ButtonCloseOnClick()
    {
        if (LuaInject.HasPatch("SwitchVerticalName", "ButtonCloseOnClick"))
        {
            LuaInject.CallPatch("SwitchVerticalName", "ButtonCloseOnClick", new object[] { this });
            return;
        }
        tweenScale.PlayReverse();
        isExtended = !isExtended;
    }
}
