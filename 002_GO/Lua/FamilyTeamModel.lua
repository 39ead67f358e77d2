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

-- The player's team left: its hero free, no team chosen, the team state back to ready.
function FamilyTeamModel.ClearTeam()
    local storage = FamilyTeamStorage.GetStorage()
    if storage.CurrentHero ~= nil then storage:RemoveHero(storage.CurrentHero) end
    FamilyTeamModel.targetTeamId = 0
    FamilyTeamModel.SetTeamState(0)
end

return FamilyTeamModel
