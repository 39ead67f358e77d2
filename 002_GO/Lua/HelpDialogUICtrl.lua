-- The help dialog's script side (UISystem.ShowHelpDialog, ShowHelpDialogAll): the page's help text under its title.
HelpDialogUICtrl = {}

function HelpDialogUICtrl.Open(page, text, msg)
    UISystem.Instance.questionUIDialog:SetContent(TextManager.GetText("help_title_" .. text), msg)
end

return HelpDialogUICtrl
