-- Data rows that the scripts own. VIP rows are indexed by VIP level from 0, as Player and VipGift read them.
LuaDataManager = {
    vipDatas = {
        [0] = { VIP = 0, VIPExp = 0, WorkerPlus = 0, ApPlus = 0, ApBuyPlus = 0, GiftID = 0 },
    },
}

function LuaDataManager.GetVipDatas()
    return LuaDataManager.vipDatas
end

function LuaDataManager.GetVipData(vipLevel)
    return LuaDataManager.vipDatas[vipLevel]
end

return LuaDataManager
