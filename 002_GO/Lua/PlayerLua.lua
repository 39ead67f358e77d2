-- The player's script-side values: effects of researched realm techs by name (none researched here).
PlayerLua = {}

function PlayerLua.GetRealmTachEffectValue(effectName)
    return 0
end

return PlayerLua
