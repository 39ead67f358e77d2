-- The workshop's script side: the C# page equipMakeUI has no LoadRes of its own, so its load ends here as a
-- script page's LoadRes does: the queue's size from the institute, the soldiers and their equipment items.
equipMakeUICtrl = {}

function equipMakeUICtrl.LoadRes(uiObj, loadedUI, param)
    EquipPlaneMgr.equipMaxNum = GameSystem.GetBuilding(BuildingId.TGInstitute).BuildingLevelData.EffectValue
    loadedUI.maxEquipNum.text = tostring(EquipPlaneMgr.equipMaxNum)
    loadedUI:Init()
    BeltaVel.Tool.CoroutineTool.DoCoroutine(loadedUI:FirstPushSolider())
    UISystem.ReadyForShow("equipMakeUI", loadedUI)
end

return equipMakeUICtrl
