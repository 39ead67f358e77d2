-- Story conversations: the checks that the C# side makes at its story points. No story rows are loaded
-- here, so no conversation starts.
ConversationUICtrl = {}

function ConversationUICtrl.FirstCheck()
end

function ConversationUICtrl.CheckPlot(plotType, ...)
end

function ConversationUICtrl.DoConverstion(uiName)
end

return ConversationUICtrl
