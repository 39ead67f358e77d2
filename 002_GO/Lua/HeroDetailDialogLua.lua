-- The hero detail dialog: UISystem hands over its dialog, then opens and closes it.
HeroDetailDialogLua = { dialog = nil, args = nil }

function HeroDetailDialogLua.InitDialog(dialog)
    HeroDetailDialogLua.dialog = dialog
end

function HeroDetailDialogLua.ShowDialog(args)
    HeroDetailDialogLua.args = args
end

function HeroDetailDialogLua.OnClose()
    HeroDetailDialogLua.args = nil
end

return HeroDetailDialogLua
