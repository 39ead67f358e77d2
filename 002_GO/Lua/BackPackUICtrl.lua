-- The backpack's script side: opens the C# page BackPackUI and, as the page has no LoadRes of its own, ends its load
-- as a script page's LoadRes does.
BackPackUICtrl = {}

function BackPackUICtrl.Open()
    UISystem.OpenPage("BackPackUI", "MainUI", false, nil)
end

function BackPackUICtrl.LoadRes(uiObj, loadedUI, param)
    UISystem.ReadyForShow("BackPackUI", loadedUI)
end

return BackPackUICtrl
