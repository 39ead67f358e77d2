-- The game server's global settings for the scripts: Constant.SyncGlobalData hands over the global data,
-- and each of its fields is set here under its own name.
ConstantLua = {}

function ConstantLua.SyncGlobalDataLua(text)
    for name, value in pairs(Json.Decode(text)) do
        ConstantLua[name] = value
    end
end

return ConstantLua
