-- The family team's hero storage: one FamilyTeamStorage for the player, made when first asked for.
function FamilyTeamStorage.GetStorage()
    if FamilyTeamStorage.storage == nil then
        FamilyTeamStorage.storage = FamilyTeamStorage.New()
    end
    return FamilyTeamStorage.storage
end

return FamilyTeamStorage
