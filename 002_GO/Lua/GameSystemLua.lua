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

GameSystemLua.dirtyWords = require "DirtyWords"

-- The text with each dirty word in it (any case) replaced by as many '*' as it has characters.
function GameSystemLua.CheckDirtyWords(text)
    for _, word in ipairs(GameSystemLua.dirtyWords) do
        local from, to = string.find(string.lower(text), word, 1, true)
        while from do
            text = string.sub(text, 1, from - 1) .. string.rep("*", utf8.len(word)) .. string.sub(text, to + 1)
            from, to = string.find(string.lower(text), word, from + 1, true)
        end
    end
    return text
end

return GameSystemLua
