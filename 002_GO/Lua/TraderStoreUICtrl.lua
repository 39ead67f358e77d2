-- The travelling traders in the city: each trader's end time (seconds) while it stays.
TraderStoreUICtrl = { traderEndTimes = {} }

function TraderStoreUICtrl.AddTradersEndTime(traderId, endTime)
    TraderStoreUICtrl.traderEndTimes[traderId] = endTime
end

function TraderStoreUICtrl.RemoveTradersEndTime(traderId)
    TraderStoreUICtrl.traderEndTimes[traderId] = nil
end

function TraderStoreUICtrl.TraderCount()
    local count = 0
    for _ in pairs(TraderStoreUICtrl.traderEndTimes) do count = count + 1 end
    return count
end

return TraderStoreUICtrl
