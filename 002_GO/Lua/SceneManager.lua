-- The script side of GOSceneManager: told of each UI scene object that it adds to its layer.
SceneManager = { scenes = {} }

function SceneManager.OnUISceneInit(uiObj)
    SceneManager.scenes[#SceneManager.scenes + 1] = uiObj
end

return SceneManager
