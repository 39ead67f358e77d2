-- The player's family as the scripts keep it; a player in no family has id 0 and no permissions.
FamilyModel = {
    id = 0, iconId = 0, outlineId = 0, name = "", level = 0, role = 0, garrisonId = 0, permissions = {},
    FamilyPermission = { declareWar = 1 },
}

function FamilyModel.Init(callback)
    callback:DoCallback(nil)
end

function FamilyModel.GetMyFamilyId() return FamilyModel.id end
function FamilyModel.GetMyFamilyIconId() return FamilyModel.iconId end
function FamilyModel.GetMyFamilyOutlineId() return FamilyModel.outlineId end
function FamilyModel.GetMyFamilyName() return FamilyModel.name end
function FamilyModel.GetMyFamilyLevel() return FamilyModel.level end
function FamilyModel.GetMyFamilyRole() return FamilyModel.role end
function FamilyModel.GetMyFamilyGarrisonId() return FamilyModel.garrisonId end

function FamilyModel.CheckMyPermission(permission)
    return FamilyModel.permissions[permission] == true
end

return FamilyModel
