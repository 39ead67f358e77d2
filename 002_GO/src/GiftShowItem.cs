/*
 * Holds widget references for one gift entry: title, time, claim button with enabled and disabled
 * states, and a reward table.
 */
using UnityEngine;

public class GiftShowItem : MakeLuaPanel {
    public UILabel title;
    public UILabel timeLabel;
    public UILabel confirmButtonLabel;
    public UIEventTrigger takeGiftButton;
    public GameObject able;
    public GameObject unAble;
    public GameObject goJob;
    public GameObject goJobGray;
    public Transform giftTable;
    public UILabel finishedLabel;
}
