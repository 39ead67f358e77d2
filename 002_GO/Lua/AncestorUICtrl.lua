-- The ancestors' production bonus by resource id (no ancestor worshipped: none).
AncestorUICtrl = { buffers = {} }

function AncestorUICtrl.GetAncestorBuffer(resourceId)
    return AncestorUICtrl.buffers[resourceId] or 0
end

return AncestorUICtrl
