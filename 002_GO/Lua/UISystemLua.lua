-- Script additions to UISystem's pages: the main page's float buttons (scripts add none here).
UISystemLua = { mainUI = {} }

function UISystemLua.mainUI.CheckFloatButtonUnlockEnter(unlockType)
end

return UISystemLua
