-- The player's family as the scripts keep it; a player in no family has id 0 and no permissions.
FamilyModel = {
    id = 0, iconId = 0, outlineId = 0, name = "", level = 0, role = 0, garrisonId = 0, permissions = {},
    FamilyPermission = { declareWar = 4 },
}

-- Loads the player's family (teamHandler.info) and its team's state (teamHandler.groupData) at the game's entry; a player in
-- no family is refused and keeps id 0.
function FamilyModel.Init(callback)
    GONetworkManager.GetFamilyInfo(0, function(data)
        local reply = Json.Decode(tostring(data))
        local info = reply.info
        if reply.code == 200 and info then
            FamilyModel.id, FamilyModel.name, FamilyModel.level, FamilyModel.role = info.fid, info.name, info.level, info.role
            FamilyModel.iconId, FamilyModel.outlineId, FamilyModel.garrisonId = info.icon or 0, info.outline or 0, info.garrison or 0
            for _, p in ipairs(info.permissions or {}) do FamilyModel.permissions[p] = true end
            Player.FamilyId = info.fid
            GONetworkManager.GetFamilyTeamData(info.fid, function(team)
                FamilyTeamModel.SetTeamState(Json.Decode(tostring(team)).state or 0)
                callback:DoCallback(nil)
            end)
            return
        end
        callback:DoCallback(nil)
    end)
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

-- The family and its team are cleared when the server accepts the family's dismissal (Player.DismissFamilyFinish).
function FamilyModel.OnFamilyDismissed()
    FamilyModel.id, FamilyModel.name, FamilyModel.level, FamilyModel.role = 0, "", 0, 0
    FamilyModel.iconId, FamilyModel.outlineId, FamilyModel.garrisonId, FamilyModel.permissions = 0, 0, 0, {}
    FamilyTeamModel.ClearTeam()
end

Player.Instance.Event_FamilyDismissed = System.Action(FamilyModel.OnFamilyDismissed) + Player.Instance.Event_FamilyDismissed

return FamilyModel
