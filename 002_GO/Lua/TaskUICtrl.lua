-- The task page's script side that Task.CompleleTask's reply calls: a claimed task leaves the main page, which picks its
-- current task again.
TaskUICtrl = {}

function TaskUICtrl.CompleteTaskCallBack(json)
    local reply = Json.Decode(json)
    if reply.code == 200 then
        UISystem.Instance.mainUI:RemoveTaskByID(reply.tid)
        UISystem.Instance.mainUI:GetCurrentTask()
    end
end

return TaskUICtrl
