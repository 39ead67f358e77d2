-- Gift checks that the C# side makes when VIP level or city level change; no gift page is open to mark.
GiftUICtrl = {}

function GiftUICtrl.CheckVipGift() end
function GiftUICtrl.CheckVipDailyGift() end
function GiftUICtrl.CheckCityLevelGift() end

return GiftUICtrl
