-- The script side of the battle page (BattleUI, BattleField): the formation that a battle opens on, the fight that
-- the start button sends, the armies laid out on the field, and the way to the result, its rewards and out.
BattleLua = {}

function BattleLua.EnterBattleField(battleType)
    if battleType == BattleType.AttackRobber then
        BattleField.Instance:ViewRobberFormation(PreBattleUI.currentRobber)
    elseif battleType == BattleType.Invade then
        BattleField.Instance:InvadeViewFormation(PreBattleUI.currentInvadeTarget)
    end
end

function BattleLua.StartBattleOnClick(battleType)
    BattleUI.Instance:RefreshButtons(false, false)
    if battleType == BattleType.AttackRobber then
        BattleField.Instance:CallRobberFight(PreBattleUI.currentRobber, BattleManager.LegionIndex)
    elseif battleType == BattleType.Invade then
        BattleField.Instance:CallInvadeFight(PreBattleUI.currentInvadeTarget, BattleManager.LegionIndex)
    end
end

function BattleLua.PrepareBattleFieldArmyInfo(isFightCallback, isFirstFight, needRefreshArmys)
    BattleField.Instance:InitArmy(isFightCallback, isFirstFight, needRefreshArmys)
end

function BattleLua.OnBattleFinish(battleType, skipped)
    BattleField.Instance:BattleFinish(true)
end

function BattleLua.ShowResult()
    BattleUI.Instance:ShowBattlePage(BattlePageFlow.Result)
end

-- rewards: {type[], id[], num[], total[]}, given to the player as the game gives any reward.
function BattleLua.ReceiveBattleRewards(rewards)
    ItemHelper.ReceiveItems(rewards)
end

function BattleLua.OnQuitBattle(battleType)
    UISystem.Instance.battleUI:SetPageVisible(false)
    UISystem.EnterCity(true)
end

return BattleLua
