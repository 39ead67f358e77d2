-- The script side of the stroll's dialog (UISystem.ShowTigerMachineDialog): its title and text.
TigerMachineDialogLua = {}

function TigerMachineDialogLua.InitDialog(dialog, content, title)
    dialog:SetContent(title, content)
end

return TigerMachineDialogLua
