-- Effects of the institute's researched items: by effect id, by resource id and by building id (none researched).
TianGongInstituteModel = {}

function TianGongInstituteModel.GetEffectValue(effectId)
    return 0
end

function TianGongInstituteModel.GetEffectResValue(resourceId)
    return 0
end

function TianGongInstituteModel.GetEffectValueByBuidling(buildingId)
    return 0
end

return TianGongInstituteModel
