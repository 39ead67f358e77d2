-- The task jumpers written in script: none, so Task uses the C# jumpers (TaskJumperCreator).
TaskJumperInLua = {}

function TaskJumperInLua.HasTaskJumperImplemented(targetType, targetId, jump)
    return false
end

return TaskJumperInLua
