-- Item and icon kinds that scripts implement; none is implemented in Lua here, so the C# kinds are used.
ItemHelperInLua = {}

function ItemHelperInLua.HasAdaptedItemDataImplemented(id, itemType) return false end
function ItemHelperInLua.HasIconItemImplemented(itemType) return false end

return ItemHelperInLua
