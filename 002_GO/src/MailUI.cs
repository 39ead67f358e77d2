using BeltaVel;
using UnityEngine;

/// <summary>
/// Only exposes the mail window's fields. There are two tab buttons, each with background and
/// foreground objects and an unread label. The mail list uses a table, wrap content and scroll
/// view, and the battle reports have their own wrap content and scroll view. The detail page has a
/// title, attachment labels, a grid, a recycle transform and scroll views, plus attacker and
/// defender sprites, realms, names, powers and a report label.
/// </summary>
public class MailUI : MakeLuaPanel
{

    public GameObject mailListPage;
    public GameObject mailDetailPage;
    public UIButton buttonBTInfo;
    public UIButton buttonSTInfo;
    public UIButton buttonReadAllMail;
    public GameObject buttonBTInfoBG;
    public GameObject buttonSTInfoBG;
    public GameObject buttonBTInfoFG;
    public GameObject buttonSTInfoFG;
    public UILabel mailUnReadST;
    public UILabel mailUnReadBT;
    //邮件 UI
    public UITable mailTable;
    public UIWrapContent mailWrapContent;
    public UIScrollView mailListScrollView;
    //战报 UI
    public UIWrapContent battleWrapContent;
    public UIScrollView battleListScrollView;
    public GameObject downGBLine;
    public UILabel mailTitleLabel;
    public UILabel mailAttachmentLabel,mailNoAttachmentLabel;
    public UIScrollView mailContentScrollView;
    public GameObject attachmentRegion;
    public GameObject attachmentGrid;
    public Transform recycle;
    public UIScrollView attachmentScrollView;

    public UISprite battleMailAtkSprite;
    public UISprite battleMailDefSprite;
    public UISprite battelMailAtkRealm;
    public UISprite battelMailDefRealm;
    public UILabel battelMailAtkName;
    public UILabel battelMailDefName;
    public UILabel battelMailAtkPower;
    public UILabel battelMailDefPower;
    public UILabel battelMailReport;
    public UIEventTrigger mailContentButton;
}
