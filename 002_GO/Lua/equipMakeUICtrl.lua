-- The workshop's script side: the C# page equipMakeUI has no LoadRes of its own, so its load ends here as a
-- script page's LoadRes does; the page then fills in as it is shown (EquipMakeUI.SetPageVisible).
equipMakeUICtrl = {}

function equipMakeUICtrl.LoadRes(uiObj, loadedUI, param)
    UISystem.ReadyForShow("equipMakeUI", loadedUI)
end

return equipMakeUICtrl
