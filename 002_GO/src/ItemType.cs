/// <summary>
/// Item kinds numbered from 1, so Resource is 1 and ChatBubble is 14; 0 names no member.
/// </summary>
public enum ItemType
{
    Resource = 1,
    Hero,
    Soldier,
    YuanBao,
    Feat,
    UserExp,
    VIP,
    VipExp,
    Prop,
    HeroPiece,
    Equip,
    Chest,
    AP,
    ChatBubble,
}
