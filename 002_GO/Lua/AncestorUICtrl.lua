-- The ancestors' production bonus by resource id (no ancestor worshipped: none).
AncestorUICtrl = {}

function AncestorUICtrl.GetAncestorBuffer(resourceId)
    return 0
end

return AncestorUICtrl
