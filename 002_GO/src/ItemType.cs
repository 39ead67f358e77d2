public enum ItemType
{
    Resource,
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
