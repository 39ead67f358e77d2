/*
 * Holds an option row's NGUI button and its label; it has no behaviour.
 */
using LuaInterface;
using UnityEngine;

public class SettingOptionItem : MonoBehaviour 
{
    public UIButton button;
    public UILabel buttongLabel;
}
