-- The red-bag (gift money) dialog that UISystem loads.
RedBagDialog = { root = nil }

function RedBagDialog.InitDialog(root)
    RedBagDialog.root = root
end

return RedBagDialog
