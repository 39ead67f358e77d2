-- The script side of GameSystem: the check that a name the player types goes through.
GameSystemLua = {}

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
