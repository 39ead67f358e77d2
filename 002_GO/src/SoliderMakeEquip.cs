/*
 * Runs a list item in the equipment-making panel. A press, drag and release on it steps the static
 * index in EquipPlaneMgr, which all items share. Dragging upward advances one entry, dragging
 * downward goes back one, and a tap with no movement jumps to transfromNum. After release, Update
 * eases EquipPlaneMgr.ListPanel toward the new index. Reset fills the icon and name from a
 * Soldier.
 */
using UnityEngine;
using System.Collections.Generic;

public class SoliderMakeEquip : MonoBehaviour
{
    public UISprite herohead;
    public Soldier soldier;
    public UILabel heroname;
    public bool isTouch;
    public UISprite blackBg;
    public int transfromNum;
    public float speed = 1.5f;
    public Transform parent;
    public bool up = false ;
    public bool down = false;
    public bool isOnDrag = false;
    public bool uplv = false;
    public bool downlv = false;
    public bool san = false;
    public bool biu = false;
    public StateUpDown nowstate;
    public float scrollOffsetY;
    public bool issoon = false ;
    public enum StateUpDown 
    {
        statice,
        up,
        down,
        uplv ,
        downlv,
        trans,
    }
    public List<ResourceId> resourceid = new List<ResourceId>();
    public void Awake()
    {
        parent = gameObject.transform.parent;

        // This replaces any inspector-assigned herohead with the sprite on this same object.
        herohead = gameObject.GetComponent<UISprite>();

    }

    public void OnDrag(Vector2 delta)
    {
        if (isTouch)
        {
            // Movement only accumulates while a press is active. Clearing san and issoon stops
            // Update from moving the list during the drag.
            scrollOffsetY += delta.y;
            san = false;

            issoon = false;
   
        }
    }
   public void OnPress(bool ison)
   {
       if (ison)
       {
           san = false;
           scrollOffsetY = 0;
           isTouch = true;
           issoon = false;
       }
       else
       {
           issoon = true;
           if (scrollOffsetY > 0.01f)
           {
               // Stepping up is blocked at the last entry. For example, with list_count 5 and
               // index 4, nothing happens.
               if (EquipPlaneMgr.list_currentIndex != EquipPlaneMgr.list_count - 1 && EquipPlaneMgr.rightnum != EquipPlaneMgr.rightcount)
               {
                   SwitchState(StateUpDown.up);
               }
           }
           else if (scrollOffsetY < -0.01f)
           {
               if (EquipPlaneMgr.list_currentIndex != 0&& EquipPlaneMgr.rightnum !=0)
               {
                   SwitchState(StateUpDown.down);
               }
           }
           else if ( scrollOffsetY ==0)
           {
               SwitchState(StateUpDown.trans);
           }
           // This enables the easing in Update, now targeting the updated index.
           san = true;
           isTouch = false;

           UISystem.Instance.equipMakeUI.setBaiPos(EquipPlaneMgr.rightnum);
           down = false;
           up = false;
           uplv = false;
           downlv = false;
           // The flags are cleared on every release, whether or not the index changed.
           nowstate = StateUpDown.statice;
       
       }
   
   }

   public void SwitchState(StateUpDown state)
   {
       // The sound plays on every call, including states that change nothing.
       SoundSystem.Instance.PlayUISFX("sfx_button_press");
       switch (state)
       {
           case StateUpDown.up:
               EquipPlaneMgr.list_currentIndex++;
               EquipPlaneMgr.rightnum++;
               break;
           case StateUpDown.down:
               EquipPlaneMgr.list_currentIndex--;
               EquipPlaneMgr.rightnum--;
               break;
           case StateUpDown.uplv:
               EquipPlaneMgr.list_currentIndex = EquipPlaneMgr.list_count - 1;
               // Jumps straight to the final entry on both counters.
               EquipPlaneMgr.rightnum = EquipPlaneMgr.rightcount - 1;
               break;
           case StateUpDown.downlv:
               EquipPlaneMgr.list_currentIndex = 0;
               EquipPlaneMgr.rightnum = 0;
               break;
           case StateUpDown.trans:
               EquipPlaneMgr.list_currentIndex = transfromNum;
               EquipPlaneMgr.rightnum = transfromNum;
               break;
           default:
               break;
       }

   }
    public void Update()
    {
        if (san == true)
            if (issoon == true)
            {
                // Each frame the panel moves deltaTime*3 of the remaining distance, which is about
                // 5% at 60 fps, so it slows as it arrives. The target y is index * list_offset:
                // index 3 with an offset of 200 gives 600.
                EquipPlaneMgr.ListPanel.transform.localPosition = Vector3.Lerp(EquipPlaneMgr.ListPanel.transform.localPosition, new Vector3(0, EquipPlaneMgr.list_currentIndex * EquipPlaneMgr.list_offset, 0), Time.deltaTime * 3);
            }
    }
    public Soldier Soldier
    {
        get { return soldier; }
    }
    public void Reset(Soldier s)
    {
        // The icon name is built from the transfer id, such as "soldier_12".
        herohead.spriteName = string.Format("soldier_{0}", s.SoldierTransferId);
        herohead.MakePixelPerfect();
        soldier = s;

		// Stores the soldier's required resource ids for this item.
		resourceid = s.requiredResourceId;

        heroname.text = s.SimpleNameText;
    }

}
