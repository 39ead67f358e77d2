-- Script-side game state that GameSystem hands over while it reads the server's data.
GameSystemLua = { traderRefreshCount = {}, chestCount = {}, chests = {} }

function GameSystemLua.SetTraderRefreshCount(refreshTime, refreshNum)
    GameSystemLua.traderRefreshCount[refreshTime] = tonumber(refreshNum)
end

function GameSystemLua.HandleEnterGameFinish(chestText, tutorialId)
    GameSystemLua.chests = Json.Decode(chestText)
end

function GameSystemLua.ChestSetCount(chestId, count)
    GameSystemLua.chestCount[chestId] = count
end

return GameSystemLua
