/*
 * Holds widget references for a dialogue screen: two portraits, speaker and line labels, a
 * backstory panel, a name-entry area with dice and confirm triggers, and a click trigger; it has
 * no logic.
 */
using UnityEngine;
using BeltaVel.Tool;

public class ConversationUI : MakeLuaPanel
{

    //主角立绘
    public UITexture rightHero;
    //对话人立绘
    public UITexture leftHero;

    public UILabel talkingHeroName;

    public UILabel talkLabel;

    public GameObject talkBoard;

    public UIPanel backStoryPanel;

    public UILabel backStoryLabel;

    public GameObject StarLightMoveObj;

    public GameObject inputNameObj;
    public UILabel titleInputName;
    public UILabel nameLabel;


    public UIEventTrigger diceButton;
    public UIEventTrigger inputOkButton;

    public UIEventTrigger conversationClick;
    

    public GameObject Title;

    
}
