-- Decodes the JSON text that the C# side hands to the scripts (server data, pushes) into Lua tables.
Json = {}

local escapes = { b = "\b", f = "\f", n = "\n", r = "\r", t = "\t" }
local function skip(s, i) return s:find("%S", i) or #s + 1 end

local function decodeString(s, i)
    local out, j = {}, i + 1
    while true do
        local c = s:sub(j, j)
        if c == '"' then return table.concat(out), j + 1 end
        if c == "" then error("Json: unterminated string") end
        if c == "\\" then
            local e = s:sub(j + 1, j + 1)
            if e == "u" then
                out[#out + 1] = utf8.char(tonumber(s:sub(j + 2, j + 5), 16))
                j = j + 6
            else
                out[#out + 1] = escapes[e] or e
                j = j + 2
            end
        else
            out[#out + 1] = c
            j = j + 1
        end
    end
end

local function decode(s, i)
    i = skip(s, i)
    local c = s:sub(i, i)
    if c == "{" or c == "[" then
        local t, close = {}, c == "{" and "}" or "]"
        i = skip(s, i + 1)
        if s:sub(i, i) == close then return t, i + 1 end
        while true do
            local key
            if close == "}" then
                key, i = decodeString(s, skip(s, i))
                i = skip(s, i) + 1
            else
                key = #t + 1
            end
            t[key], i = decode(s, i)
            i = skip(s, i)
            c, i = s:sub(i, i), i + 1
            if c == close then return t, i end
            if c ~= "," then error("Json: bad separator at " .. (i - 1)) end
        end
    elseif c == '"' then return decodeString(s, i)
    elseif s:find("^true", i) then return true, i + 4
    elseif s:find("^false", i) then return false, i + 5
    elseif s:find("^null", i) then return nil, i + 4
    end
    local number = s:match("^-?[%d.eE+-]+", i)
    if not number then error("Json: unexpected character at " .. i) end
    return tonumber(number), i + #number
end

function Json.Decode(text)
    return (decode(text, 1))
end

return Json
