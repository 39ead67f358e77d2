-- The script side of the diamond-cost dialog (UISystem.ShowDiamondCostDialog): its title and text.
DiamondCostDialogLua = {}

function DiamondCostDialogLua.InitDialog(dialog, content, title, cost)
    dialog:SetContent(title, content)
end

return DiamondCostDialogLua
