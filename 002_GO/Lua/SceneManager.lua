-- The script side of GOSceneManager: the C# pages that the code opens by name, registered at start as
-- GOSceneManager.InitFrontend registers the first five. ArmyInfoUI stays loaded (GameState.All): its item keeps its army
-- group's handlers, which read UISystem.armyInfoUI; so does AttackCityUI, which holds the fight that a round of its war
-- replays on the battle page and leads back to the state map after it. StateMapUI stays loaded in the state that its
-- load sets (GameState.AttackCity): the attack-city page opened from it uses its map (its troops' prefabs, the family's
-- march path and troops after a send).
SceneManager = {}

function SceneManager.RegisterPages()
    local mgr = GOSceneManager.Instance
    mgr:AddSceneToParamDict("ArmyGroupUI", "armygroupui", 0, false, GameState.None, false)
    mgr:AddSceneToParamDict("ArmyInfoUI", "armyinfoui", 0, false, GameState.All, false)
    mgr:AddSceneToParamDict("HeroChoosingUI", "herochoosingui", 0, false, GameState.None, false)
    mgr:AddSceneToParamDict("PreBattleUI", "prebattleui", 0, false, GameState.None, false)
    mgr:AddSceneToParamDict("BattleUI", "battleui", 0, false, GameState.None, false)
    mgr:AddSceneToParamDict("AttackCityUI", "attackcityui", 0, false, GameState.All, false)
    mgr:AddSceneToParamDict("GlobalMapUI", "globalmapui", 0, false, GameState.None, false)
    mgr:AddSceneToParamDict("StateMapUI", "statemapui", 0, false, GameState.AttackCity, false)
    mgr:AddSceneToParamDict("BackPackUI", "backpackui", 0, false, GameState.None, true)
    mgr:AddSceneToParamDict("PopulationUI", "populationui", 0, false, GameState.None, true)
    mgr:AddSceneToParamDict("equipMakeUI", "equipmakeui", 0, false, GameState.None, true)
    mgr:AddSceneToParamDict("RewardDialog", "rewarddialog", 1, false, GameState.None, false)
end

return SceneManager
