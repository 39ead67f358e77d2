-- Effects of the institute's researched items: by effect id, by resource id and by building id (none researched).
TianGongInstituteModel = { effects = {}, resourceEffects = {}, buildingEffects = {} }

function TianGongInstituteModel.GetEffectValue(effectId)
    return TianGongInstituteModel.effects[effectId] or 0
end

function TianGongInstituteModel.GetEffectResValue(resourceId)
    return TianGongInstituteModel.resourceEffects[resourceId] or 0
end

function TianGongInstituteModel.GetEffectValueByBuidling(buildingId)
    return TianGongInstituteModel.buildingEffects[buildingId] or 0
end

return TianGongInstituteModel
