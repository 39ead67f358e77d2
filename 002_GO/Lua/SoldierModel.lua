-- The soldier types as the army pages read them: by soldier id, the skill of its row in the soldier table
-- (SoldierData.SoldierSkill, an id whose last digit is the skill's level; 0 for none).
SoldierModel = {}

function SoldierModel.GetSoldierData()
    local datas = SoldierDatas.New()
    local result = {}
    for id = 0, 9 do
        local data = datas:GetData(id * 10)
        if data ~= nil then
            result[id] = { skillIdPlusskillLv = data.SoldierSkill, skillLv = data.SoldierSkill % 10 }
        end
    end
    return result
end

return SoldierModel
