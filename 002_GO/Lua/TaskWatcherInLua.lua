-- The task watchers written in script: none, so Task uses the C# watchers (TaskWatcherCreator).
TaskWatcherInLua = {}

function TaskWatcherInLua.HasTaskWatcherImplemented(targetType, targetId, targetValue)
    return false
end

return TaskWatcherInLua
