-- Item, icon, task watcher and task jumper kinds that scripts implement; none is implemented in Lua here,
-- so the C# kinds are used.
ItemHelperInLua = {}
TaskWatcherInLua = {}
TaskJumperInLua = {}

function ItemHelperInLua.HasAdaptedItemDataImplemented(id, itemType) return false end
function ItemHelperInLua.HasIconItemImplemented(itemType) return false end
function TaskWatcherInLua.HasTaskWatcherImplemented(targetType, targetId, targetValue) return false end
function TaskJumperInLua.HasTaskJumperImplemented(targetType, targetId, jump) return false end

return ItemHelperInLua
