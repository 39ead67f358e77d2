-- The realm page's script side, as far as the C# calls it: its global-map button shows the global map.
RealmUICtrl = {}

function RealmUICtrl.ButtonGlobalMapOnClick()
    UISystem.Instance.mainUI:ShowGlobalMap()
end

return RealmUICtrl
