-- The chat dialog that UISystem loads: its root object and whether the dialog and its button show.
ChatDialog = { root = nil, shown = false, buttonShown = false, buttonX = 0, buttonY = 0 }

function ChatDialog.InitPanel(root)
    ChatDialog.root = root
end

function ChatDialog.Show()
    ChatDialog.shown = true
    ChatDialog.root:SetActive(true)
end

function ChatDialog.Hide()
    ChatDialog.shown = false
    ChatDialog.root:SetActive(false)
end

function ChatDialog.ShowChatButton(x, y)
    ChatDialog.buttonShown, ChatDialog.buttonX, ChatDialog.buttonY = true, x, y
end

function ChatDialog.HideChatButton()
    ChatDialog.buttonShown = false
end

return ChatDialog
