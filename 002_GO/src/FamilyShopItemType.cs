/// <summary>
/// Names nine kinds of family shop item, with Resource as the default value 0.
/// </summary>
public enum FamilyShopItemType
{
    Resource,
    Hero,
    Soldier,
    YuanBao,
    Ap,
    Contribution,
    VipLevel,
    VipExp,
    Prop,
}
