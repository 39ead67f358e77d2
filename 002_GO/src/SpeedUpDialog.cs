/*
 * A dialog for spending moving-acceleration props to speed up an AttackCityArmyItem. On first use,
 * Refresh builds the AdjustNumberControl wiring. It then sets useCount to 1 if any such props are
 * owned, or to 0 if none are, and fills the labels with the use count, the props left and the
 * expected arrival time. AmountChangeHandler accepts a change from the control only if the count
 * stays at least 1 and the army item does not report its time limit as reached. It then refreshes
 * the same labels.
 */
using UnityEngine;
using System;

public class SpeedUpDialog : FixedDialog
{
    public int useCount = 1;
    public Action Event_OnClick;
    public AdjustNumberControl adjustNumberControl;
    public UILabel speedUpItemLabel;
    public UILabel numberLabel;
    public bool isInited = false;
    public AttackCityArmyItem currentAttackCityArmyItem;

     //SpeedUp
    public void Refresh(AttackCityArmyItem item) {
        if(LuaInject.HasPatch("SpeedUpDialog", "Refresh")) {
            LuaInject.CallPatch("SpeedUpDialog", "Refresh", new object[] { this, item });
            return;
        }
        // The input and output units are built once per dialog instance; later refreshes only
        // reset the count and labels.
        if (!isInited) {
            InitAdjustNumberControl();
            isInited = true;
        }
        if (GameSystem.Props[PropId.MovingAccelerationProp].Count > 0) {
            useCount = 1;
        } else {
            useCount = 0;
        }
        numberLabel.text = useCount.ToString();
        currentAttackCityArmyItem = item;
        bool is_reach_limitTime;
        contentLabel.text = currentAttackCityArmyItem.ExpectArriveTime(useCount, out is_reach_limitTime);
        // Shows the props left after this use; for example, 5 owned and useCount 1 shows "4".
        speedUpItemLabel.text = (GameSystem.Props[PropId.MovingAccelerationProp].Count - useCount).ToString();
    }

    public void InitAdjustNumberControl() {
        
        if (LuaInject.HasPatch("SpeedUpDialog", "InitAdjustNumberControl")) {
            LuaInject.CallPatch("SpeedUpDialog", "InitAdjustNumberControl", new object[] { this });
            return;
        }
        adjustNumberControl.inputList.Clear();
        adjustNumberControl.outputList.Clear();
        
        // Assigning empty lambdas replaces any earlier handlers. AmountChangeHandler is added at
        // the end, so it is the only handler that acts on transforms.
        adjustNumberControl.Event_Alert = (AlertMsg msg, object obj) => {

        };
        adjustNumberControl.Event_Transformed = (int amount) => {

        };
        AdjustUnit ownRes = new AdjustUnit();
        ownRes.unitObject = GameSystem.Props[PropId.MovingAccelerationProp];
        ownRes.getCurrentAmount = (obj) => {
            return (obj as Prop).Count;
        };
        ownRes.getLowerLimit = (obj) => {
            return 0;
        };
        ownRes.rate = 1;
        adjustNumberControl.inputList.Add(ownRes);
        AdjustUnit outputUnit = new AdjustUnit();
        // unitObject receives a boxed copy of useCount as it is now. The getCurrentAmount lambda
        // captures the field, so it always reports the live value.
        outputUnit.unitObject = useCount;
        outputUnit.getCurrentAmount = (obj) => {
            return useCount;
        };
        outputUnit.getUpperLimit = (obj) => {
            return GameSystem.Props[PropId.MovingAccelerationProp].Count;
        };
        outputUnit.getLowerLimit = (obj) => {
            return 0;
        };
        

        adjustNumberControl.outputList.Add(outputUnit);
        adjustNumberControl.Event_Transformed += AmountChangeHandler;
    }
    public void AmountChangeHandler(int amount)
    {
        
        if (LuaInject.HasPatch("SpeedUpDialog", "AmountChangeHandler")) {
            LuaInject.CallPatch("SpeedUpDialog", "AmountChangeHandler", new object[] { this, amount });
            return;
        }
        if (GameSystem.Props[PropId.MovingAccelerationProp].Count <= 0) return;
        // A result below 1 is rejected, so once props exist the count never falls to zero through
        // the control.
        if (useCount+amount < 1) return;

        // Probes one below the proposed count. With useCount 2 and amount +1, it calls
        // ExpectArriveTime(2) and keeps the increase only if the limit is not reached; the probe's
        // text is discarded.
        int tempUse = useCount + amount - 1;
        bool is_reach_limitTime;
        currentAttackCityArmyItem.ExpectArriveTime(tempUse, out is_reach_limitTime);
        if (!is_reach_limitTime)
        {
            useCount += amount;

            numberLabel.text = useCount.ToString();
            speedUpItemLabel.text = (GameSystem.Props[PropId.MovingAccelerationProp].Count - useCount).ToString();
            contentLabel.text = currentAttackCityArmyItem.ExpectArriveTime(useCount, out is_reach_limitTime);
        }



    }


    public override void YesButtonOnClick()
    {
        
        if (LuaInject.HasPatch("SpeedUpDialog", "YesButtonOnClick")) {
            LuaInject.CallPatch("SpeedUpDialog", "YesButtonOnClick", new object[] { this });
            return;
        }
        base.YesButtonOnClick();
    }

    public void OnClick() {
        if (LuaInject.HasPatch("SpeedUpDialog", "OnClick")) {
            LuaInject.CallPatch("SpeedUpDialog", "OnClick", new object[] { this });
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        // Plays the press sound first, then invokes Event_OnClick only if a listener is attached.
        if (Event_OnClick != null)
        {
            Event_OnClick();
        }
    }
}
