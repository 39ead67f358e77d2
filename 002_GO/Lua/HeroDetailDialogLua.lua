-- The script side of the hero detail dialog (UISystem.ShowHeroDetailDialog): the title and the hero's name and story.
HeroDetailDialogLua = {}

function HeroDetailDialogLua.ShowDialog(heroId, title)
    local hero = GameSystem.Heros:get_Item(heroId)
    UISystem.Instance.heroDetailDialog:SetContent(title, hero.NameText .. "\n" .. hero.StoryText)
end

return HeroDetailDialogLua
