-- The family team that the player has chosen on the family team page to join (0: a new team).
FamilyTeamModel = { targetTeamId = 0 }

function FamilyTeamModel.GetTargetTeamId()
    return FamilyTeamModel.targetTeamId
end

-- The state of the player's team (FamilyTeamState: 0 ready, 1 running, 2 finished) on the player and on its hero.
function FamilyTeamModel.SetTeamState(state)
    Player.FamilyTeamState = FamilyTeamState.IntToEnum(state)
    local heroState = ({ [0] = HeroState.FamilyTeamIdle, HeroState.FamilyTeamProcess, HeroState.FamilyTeamFinished })[state]
    local hero = FamilyTeamStorage.GetStorage().CurrentHero
    if hero ~= nil then hero.State = heroState end
end

return FamilyTeamModel
