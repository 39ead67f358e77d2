-- The family team that the player has chosen on the family team page to join (0: a new team).
FamilyTeamModel = { targetTeamId = 0 }

function FamilyTeamModel.GetTargetTeamId()
    return FamilyTeamModel.targetTeamId
end

return FamilyTeamModel
