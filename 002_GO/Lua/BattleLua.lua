-- The script side of the battle page (BattleUI, BattleField): the formation that a battle opens on, the fight that
-- the start button sends, the armies laid out on the field, and the way to the result, its rewards and out.
BattleLua = {}

function BattleLua.EnterBattleField(battleType)
    if battleType == BattleType.AttackRobber then
        BattleField.Instance:ViewRobberFormation(PreBattleUI.currentRobber)
    elseif battleType == BattleType.Invade then
        BattleField.Instance:InvadeViewFormation(PreBattleUI.currentInvadeTarget)
    elseif battleType == BattleType.AttackCity then
        -- a round of the city war replayed: its fight record (viewPklog) is played as a fight's reply, on the page shown
        -- without its start button
        BattleField.Instance:FightCallback(UISystem.Instance.attackCityUI.AttackCityArmyPKLogData)
        BattleUI.Instance:Show(true, false)
    end
end

-- The two sides of a fight's reply ({uid, nick, headIcon} each) on the page, the other side's uid as the peer's; a robber's
-- (no head icon) keeps the name and head that its formation view set (BattleField.ViewRobberFormationFinish).
function BattleLua.RefreshVSInfo(atkUserJson, defUserJson)
    local atk, def = Json.Decode(atkUserJson), Json.Decode(defUserJson)
    if def.headIcon == nil then return end
    local peerUid = atk.uid == Player.UID and def.uid or atk.uid
    BattleUI.Instance:InitVSInfo(peerUid, atk.headIcon, def.headIcon, atk.nick, def.nick)
end

-- The result page's reward items: the first count of the rewards {type[], id[], num[]} shown, each with its icon and text.
local function ShowRewards(rewards, count)
    local ui = BattleUI.Instance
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

-- The won sub city (winSub {taxResID, sublv, taxTime}, or nil) on the result page: its tax resource and the tax gathered since
-- taxTime at its row's rate (Manor/SubData), against its cap, as the robber list's item shows it (RobberItem.RefreshRewards);
-- its bar (a GameObject, whose binding gives Lua no transform) keeps its scale.
local function ShowSubCity(winSub)
    local ui = BattleUI.Instance
    ui.noGainSubCity:SetActive(winSub == nil)
    ui.gainSubCity:SetActive(winSub ~= nil)
    if winSub == nil then return end
    local data, rate, ids = SubDatas.New():GetData(winSub.sublv), 0, {}
    for id in string.gmatch(data.ResourceIDs, "%d+") do ids[#ids + 1] = tonumber(id) end
    local i = 0
    for num in string.gmatch(data.ResourceNums, "%d+") do
        i = i + 1
        if ids[i] == winSub.taxResID then rate = tonumber(num) end
    end
    local tax = math.floor((GameSystem.GetCurrentServerTime() - winSub.taxTime * 0.001) * 60 * rate)
    ui.subCityResIcon.spriteName = "resource_" .. winSub.taxResID
    ui.subCityResNumLabel.text = string.format("%d/%d", tax, data.MaxResource)
end

-- A fight starts with no rewards and no sub city on its result page; an invade ends the countdown that its start had
-- (InvadeTroop.GoBattle) and shows its loot (the reply's ress) there.
function BattleLua.StartBattleOnClick(battleType)
    BattleUI.Instance:RefreshButtons(false, false)
    ShowRewards(nil, 0)
    ShowSubCity(nil)
    if battleType == BattleType.AttackRobber then
        BattleField.Instance:CallRobberFight(PreBattleUI.currentRobber, BattleManager.LegionIndex)
    elseif battleType == BattleType.Invade then
        UISystem.CancelInvokeFun()
        GONetworkManager.InvadeFight(PreBattleUI.currentInvadeTarget.rivalId, BattleManager.LegionIndex, function(data)
            BattleField.Instance:FightCallback(data)
            local loot = { type = {}, id = {}, num = {} }
            for i, res in ipairs(Json.Decode(tostring(data)).ress or {}) do
                loot.type[i], loot.id[i], loot.num[i] = 1, res.rid, res.num
            end
            ShowRewards(loot, #loot.id)
        end)
    end
end

-- A city war's round replayed shows no formation before its fight: its armies are laid out with the fight.
function BattleLua.PrepareBattleFieldArmyInfo(isFightCallback, isFirstFight, needRefreshArmys)
    needRefreshArmys = needRefreshArmys or BattleManager.BattleType == BattleType.AttackCity
    BattleField.Instance:InitArmy(isFightCallback, isFirstFight, needRefreshArmys)
end

function BattleLua.OnBattleFinish(battleType, skipped)
    BattleField.Instance:BattleFinish(true)
end

-- A second after the fight starts, and at each round, the skip button shows; a skip plays the rounds left at once and ends
-- the fight on its result.
function BattleLua.NextRound(roundIndex)
    BattleUI.Instance:ShowSkipButton(true)
end

function BattleLua.SkipBattleOnClick(battleType)
    BattleField.Instance:SkipBattle()
    BattleLua.OnBattleFinish(battleType, true)
end

-- Once the fight's camera has turned, the troops' details slide in.
function BattleLua.DefaultShowTroopDetails()
    BattleUI.Instance:ShowTroopDetails(true)
end

function BattleLua.ShowResult()
    BattleUI.Instance:ShowBattlePage(BattlePageFlow.Result)
end

-- rewards: {type[], id[], num[], total[]}, given to the player as the game gives any reward.
function BattleLua.ReceiveBattleRewards(rewards)
    ItemHelper.ReceiveItems(rewards)
end

-- The result page's reward items from the same rewards, and the won sub city, which takes the third item's place.
function BattleLua.RefreshRewards(rewardsJson, winSubRewardsJson)
    local rewards = Json.Decode(rewardsJson)
    local count = #rewards.type
    if winSubRewardsJson ~= "" and count > 2 then count = 2 end
    ShowRewards(rewards, count)
    ShowSubCity(winSubRewardsJson ~= "" and Json.Decode(winSubRewardsJson) or nil)
end

-- Out of a fight to the city, ending the countdown that an invade's start had (InvadeTroop.GoBattle) as the fight's start does;
-- out of a city war's round replayed, back to the state map at the city (AttackCityUI.ExitPage).
function BattleLua.OnQuitBattle(battleType)
    UISystem.CancelInvokeFun()
    UISystem.Instance.battleUI:SetPageVisible(false)
    if battleType == BattleType.AttackCity then
        UISystem.Instance.attackCityUI:ExitPage(true)
    else
        UISystem.EnterCity(true)
    end
end

return BattleLua
