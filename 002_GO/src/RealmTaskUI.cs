/*
 * Holds Inspector-assigned references for a task panel derived from MakeLuaPanel: refresh and go
 * triggers, a hero sprite, title, description, progress and reward labels and icons, per-task
 * button arrays, and two unfinished/finished object groups. It declares no methods.
 */
using UnityEngine;

public class RealmTaskUI : MakeLuaPanel
{
    public UIEventTrigger buttonRefresh;
    public UIEventTrigger buttonGO;



    public UISprite heroImage;
    public UILabel descLabel;
    public UILabel titleLabel;
    public UILabel progressLabel;
    public UILabel rewardLabel1;
    public UILabel rewardLabel2;
    public UILabel rewardLabel3;
    public UILabel yuanBaoCountLabel;
    public UILabel buttonGoLabel;

    public UISprite rewardIcon1;
    public UISprite rewardIcon2;
    public UISprite rewardIcon3;

    public UIButtonState[] taskButtons;

    public UnityEngine.GameObject[] btnFinishLabels;
    public UnityEngine.GameObject[] btnDot;

    public UnityEngine.GameObject unfinishObjs;
    public UnityEngine.GameObject finishedObjs;

}
