-- The workers' page's script side: the C# page PopulationUI has no LoadRes of its own, so its load ends here as a
-- script page's LoadRes does.
PopulationUICtrl = {}

function PopulationUICtrl.LoadRes(uiObj, loadedUI, param)
    UISystem.ReadyForShow("PopulationUI", loadedUI)
end

return PopulationUICtrl
