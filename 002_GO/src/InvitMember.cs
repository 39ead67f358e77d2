/*
 * Only exposes the UI fields of one row in the invite member list, such as the choose button,
 * name, city level, role, last login, sign-in days and online state.
 */
using BeltaVel;
using UnityEngine;

public class InvitMember : MakeLuaPanel
{

    public UIButtonStateEx chooseButtonState;
    public UIEventTrigger chooseButton;
    public UILabel nameLabel;
    public UILabel cityLevelLabel;
    public UILabel roleLabel;
    public UILabel lastLoginLabel;
    public UILabel siginDay;
    public UISprite onlineSprite;
    public UILabel invitedLabel;
}
