/*
 * Sets the UILabel on the same GameObject from the localization table. The text is textPrefix,
 * then the entry for localizeKey plus keyParam, then textSuffix. This happens in Start, and only
 * once UISystem reports localization as initialised; otherwise the label keeps its existing text
 * until BindText is called.
 */
using UnityEngine;
using System;

public class UILabelLocalization : MonoBehaviour {

    //用于定位xls中的text
    public string localizeKey;
    //用于大部分宏拼字符串的参数
    public string keyParam;
    public string textPrefix;
    public string textSuffix;

    /// <summary>
    /// Static, so it is shared by all instances. Once Awake or OnInit sets it to true, nothing
    /// shown here resets it.
    /// </summary>
    static public bool loaded = false;


    public void Start()
    {
        if (LuaInject.HasPatch("UILabelLocalization", "Start"))
        {
            object handled = LuaInject.CallPatch("UILabelLocalization", "Start", this);
            return;
        }
        try
        {
            // Any exception from the lookup is logged as a warning and not rethrown, so the label
            // keeps its previous text.
            if (UISystem.Instance != null && UISystem.Instance.IsLocalLizationInited)
            {
                BindText();
            }
        }
        catch (Exception e)
        {
            Debug.LogWarning("UILabelLocalization error : " + e);
        }
    }

    public void BindText()
    {
        if (LuaInject.HasPatch("UILabelLocalization", "BindText"))
        {
            object handled = LuaInject.CallPatch("UILabelLocalization", "BindText", this);
            return;
        }
        // The key is plain concatenation. For example, localizeKey "gate_" and keyParam "2" look
        // up "gate_2".
        GetComponent<UILabel>().text = string.Format("{0}{1}{2}", textPrefix, LocalizationTool.GetText(localizeKey+keyParam),textSuffix );
    }

    public void Awake()
    {
        if (LuaInject.HasPatch("UILabelLocalization", "Awake"))
        {
            object handled = LuaInject.CallPatch("UILabelLocalization", "Awake", this);
            return;
        }
        if (!loaded)
        {
            loaded = true;
        }
    }

    public static void OnInit()
    {
        if (LuaInject.HasPatch("UILabelLocalization", "OnInit"))
        {
            object handled = LuaInject.CallPatch("UILabelLocalization", "OnInit");
            return;
        }
        if (!loaded)
        {
            loaded = true;
        }
    }

    public static void Init()
    {
        // Apart from this patch hook, Init does nothing.
        if (LuaInject.HasPatch("UILabelLocalization", "Init"))
        {
            object handled = LuaInject.CallPatch("UILabelLocalization", "Init");
            return;
        }
    }
}
