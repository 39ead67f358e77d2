-- The player's script-side values: effects of researched realm techs by name, and the highest army power known.
PlayerLua = { realmTechEffects = {}, maxPower = 0 }

function PlayerLua.GetRealmTachEffectValue(effectName)
    return PlayerLua.realmTechEffects[effectName] or 0
end

function PlayerLua.GetMaxPower()
    return PlayerLua.maxPower
end

return PlayerLua
