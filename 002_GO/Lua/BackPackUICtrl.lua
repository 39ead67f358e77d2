-- The backpack's script side: opens the C# page BackPackUI and, as the page has no LoadRes of its own, ends its load
-- as a script page's LoadRes does; after a prop's use the game refreshes the page's items (UpdateNow).
BackPackUICtrl = {}

function BackPackUICtrl.Open()
    UISystem.OpenPage("BackPackUI", "MainUI", false, nil)
end

function BackPackUICtrl.LoadRes(uiObj, loadedUI, param)
    BackPackUI.instance = loadedUI
    UISystem.ReadyForShow("BackPackUI", loadedUI)
end

function BackPackUICtrl.UnLoadRes()
    BackPackUI.instance = nil
end

-- The page's items again from GameSystem.Props: any prop that it lacks is added, and each item shows its prop's count.
function BackPackUICtrl.UpdateNow()
    local page = BackPackUI.instance
    if page == nil then return end
    page:InitPropResourceItems()
    local items = page.stockPropItemList
    for i = 0, items.Count - 1 do
        items[i]:UpdateCountLabel()
    end
end

return BackPackUICtrl
