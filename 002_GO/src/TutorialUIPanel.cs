/*
 * A tutorial panel with fields only: a hand transform, a block trigger, black objects, talk and
 * hero-name labels, and a hero texture.
 */
using System.Collections.Generic;
using UnityEngine;

public class TutorialUIPanel : MakeLuaPanel
{
    public Transform hand;

    public UIEventTrigger block;

    public GameObject black;

    public GameObject teachObj;

    public UILabel talkLabel;

    public UILabel heroNameLabel;

    public UITexture heroBody;

    public List<GameObject> Blacks = new List<GameObject>();
}
