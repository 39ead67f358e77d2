-- The shop dialog: UISystem hands over its dialog, then opens and closes it.
ShopDialogLua = { dialog = nil, args = nil }

function ShopDialogLua.InitDialog(dialog)
    ShopDialogLua.dialog = dialog
end

function ShopDialogLua.ShowDialog(args)
    ShopDialogLua.args = args
end

function ShopDialogLua.CloseDialog()
    ShopDialogLua.args = nil
end

return ShopDialogLua
