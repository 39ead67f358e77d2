/*
 * Holds the root object of each mirror sub-view: background, main menu, curing, mirror, buttons,
 * top bar, consume, compose and dialog.
 */
using UnityEngine;

public class MirrorUI : MakeLuaPanel
{
    public GameObject bgArrayContent;
    public GameObject mainMenuContent;
    public GameObject curingContent;
    public GameObject mirrorContentObject;
    public GameObject mirrorButtonContent;
    public GameObject topObjectContent;
    public GameObject mirrorConsumeContent;
    public GameObject mirrorComposeContent;
    public GameObject mirrorDialogContent;
}
