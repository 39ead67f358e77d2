-- Data rows that the scripts own. VIP rows are indexed by VIP level from 0, as Player and VipGift read them.
LuaDataManager = {
    vipDatas = {
        [0] = { VIP = 0, VIPExp = 0, WorkerPlus = 0, ApPlus = 0, ApBuyPlus = 0, GiftID = 0 },
        [1] = { VIP = 1, VIPExp = 10, WorkerPlus = 1, ApPlus = 10, ApBuyPlus = 1, GiftID = 2001 },
        [2] = { VIP = 2, VIPExp = 100, WorkerPlus = 2, ApPlus = 20, ApBuyPlus = 2, GiftID = 2002 },
        [3] = { VIP = 3, VIPExp = 1000, WorkerPlus = 3, ApPlus = 30, ApBuyPlus = 3, GiftID = 2003 },
    },
}

function LuaDataManager.GetVipDatas()
    return LuaDataManager.vipDatas
end

function LuaDataManager.GetVipData(vipLevel)
    return LuaDataManager.vipDatas[vipLevel]
end

return LuaDataManager
