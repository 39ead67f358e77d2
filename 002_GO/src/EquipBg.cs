/*
 * Turns vertical drags on a background into one-step paging of the equipment list held in
 * EquipPlaneMgr's static fields. A press starts tracking, drags add up the y offset, and release
 * moves the index by one, reports it to equipMakeUI and lets Update ease the list panel to its
 * slot.
 */
using UnityEngine;

public class EquipBg : MonoBehaviour
{
    public bool isTouch;
    public float scrollOffsetY;
	public float speed = 1f;
    /// <summary>
    /// Update animates only while san and issoon are both true; a press or drag clears them and
    /// only a release sets both.
    /// </summary>
    public bool san;
    public bool issoon;
    public bool down;
    public bool isOnDrag;
    public bool uplv;
    public bool downlv;
    public bool biu;
    public bool up;
    public enum StateUpDown
    {
        statice,
        up,
        down,
        uplv,
        downlv,
        trans
    }
    public StateUpDown nowstate;
    public void OnDrag(Vector2 delta)
    {
        if(LuaInject.HasPatch("EquipBg","OnDrag")){LuaInject.CallPatch("EquipBg","OnDrag",this,delta);return;}
        if (isTouch)
        {
            scrollOffsetY += delta.y;
           
            san = false;
            issoon = false;


        }
        else
        {
            return;
        }
    }
    public void OnPress(bool ison)
    {
        if(LuaInject.HasPatch("EquipBg","OnPress")){LuaInject.CallPatch("EquipBg","OnPress",this,ison);return;}
        if (ison)
        {
            san = false;
            scrollOffsetY = 0f;
            isTouch = true;
            issoon = false;
        }
        else
        {

            issoon = true;
            // The 0.01 dead zone means a press without a drag changes nothing; paging up stops at
            // the last index or when rightnum equals rightcount, paging down at index or rightnum
            // 0.
            if (scrollOffsetY > 0.01f)
            {
                if (EquipPlaneMgr.list_currentIndex != EquipPlaneMgr.list_count-1 && EquipPlaneMgr.rightnum != EquipPlaneMgr.rightcount)
                {
                    SwitchState(StateUpDown.up);
                }
                
            }
            else if (scrollOffsetY < -0.01f)
            {
                if (EquipPlaneMgr.list_currentIndex !=0 && EquipPlaneMgr.rightnum != 0)
                {
                    SwitchState(StateUpDown.down);
                }
            }
            
            san = true;
            
            isTouch = false;
            UISystem.Instance.equipMakeUI.setBaiPos(EquipPlaneMgr.rightnum);
            down = false;
            up = false;
            uplv = false;
            downlv = false;
            nowstate = StateUpDown.statice;
        
        }
    }

    public void SwitchState(StateUpDown state)
    {
        if(LuaInject.HasPatch("EquipBg","SwitchState")){LuaInject.CallPatch("EquipBg","SwitchState",this,state);return;}
        // up and down move both counters by one, uplv and downlv jump to the last or first entry,
        // and statice or trans change nothing.
        switch (state)
        {
            case StateUpDown.up:
              
                  EquipPlaneMgr.list_currentIndex++;
                EquipPlaneMgr.rightnum++;
                break;
            case StateUpDown.downlv:
                EquipPlaneMgr.list_currentIndex = 0;
                EquipPlaneMgr.rightnum = 0;
                break;
            case StateUpDown.uplv:
                EquipPlaneMgr.list_currentIndex = EquipPlaneMgr.list_count-1;
                EquipPlaneMgr.rightnum = EquipPlaneMgr.rightcount-1;
                break;
            case StateUpDown.down:
                EquipPlaneMgr.list_currentIndex--;
                EquipPlaneMgr.rightnum--;
                break;
        
        }
    }

    public void Update()
    {
        if(LuaInject.HasPatch("EquipBg","Update")){LuaInject.CallPatch("EquipBg","Update",this);return;}
        if (san && issoon)
        {

            // Each frame closes a Time.deltaTime*3 fraction of the gap to y = index * list_offset;
            // with index 2 and offset 120 the panel eases toward 240, slowing as it nears it.
            EquipPlaneMgr.ListPanel.transform.localPosition = Vector3.Lerp(EquipPlaneMgr.ListPanel.transform.localPosition, new Vector3(0f, EquipPlaneMgr.list_currentIndex * EquipPlaneMgr.list_offset, 0f), Time.deltaTime*3);
           
        }
        else
        {
            return;
        }
    }
       
   
}
