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

-- The result page's reward items from the same rewards (and the won sub city's, which takes the third item's place).
function BattleLua.RefreshRewards(rewardsJson, winSubRewardsJson)
    local rewards, ui = Json.Decode(rewardsJson), BattleUI.Instance
    local count = #rewards.type
    if winSubRewardsJson ~= "" and count > 2 then count = 2 end
    for i = 0, ui.rewardItems.Length - 1 do
        ui.rewardItems[i]:SetActive(i < count)
        if i < count then
            local id, num = rewards.id[i + 1], rewards.num[i + 1]
            if rewards.type[i + 1] == 5 then
                ui.rewardIcons[i].spriteName = "resource_9002"
                ui.rewardLabels[i].text = string.format("%s +%d", TextManager.GetText("exploit"), num)
            else
                ui.rewardIcons[i].spriteName = "resource_" .. id
                ui.rewardLabels[i].text = string.format("%s +%d", TextManager.GetText("resource_name_" .. id), num)
            end
        end
    end
end

function BattleLua.OnQuitBattle(battleType)
    UISystem.Instance.battleUI:SetPageVisible(false)
    UISystem.EnterCity(true)
end

return BattleLua
