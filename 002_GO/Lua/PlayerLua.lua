-- The player's script-side values: effects of researched realm techs by name (none researched here), and the highest
-- army power known (none), which City.CheckUpgrade compares with the level's need (without the function it refuses).
PlayerLua = {}

function PlayerLua.GetRealmTachEffectValue(effectName)
    return 0
end

function PlayerLua.GetMaxPower()
    return 0
end

return PlayerLua
