-- The state map page's script side, as far as the C# calls it: once the troops' models are made, they are set on the map.
StateMapUILua = {}

function StateMapUILua.AfterCreateMyTroops()
    StateMapUI.Instance.StateMapPage:CreateTroops()
end

function StateMapUILua.AfterCreateMyFamilyTroops()
    StateMapUI.Instance.StateMapPage:CreateTroops()
end

return StateMapUILua
