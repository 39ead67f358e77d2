/// <summary>
/// Names the faction battle pages, with None as the default value 0.
/// </summary>
public enum FactionBattlePages
{
    None,
    page_Chapter,
    page_JoinPage,
    page_Map,
    page_SiteDetail,
    page_ToopDetail,
    page_Applypage,
}
