-- The city's production button (HomeButtonsCtrl.ButtonProductionOnClick): opens the workers' page.
ProduceUICtrl = {}

function ProduceUICtrl.Open()
    UISystem.OpenPage("PopulationUI", "MainUI")
end

return ProduceUICtrl
