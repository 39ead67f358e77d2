-- The gift page's script side that the main page's eight-hour gift calls once its time is up: the server gives the gift,
-- its reward is given to the player and the main page counts down to the next one.
GiftUICtrl = {}

function GiftUICtrl.EightHourGiftTake()
    GONetworkManager.GetEightHourGift(function(data)
        local json = tostring(data)
        local reply = Json.Decode(json)
        if reply.code == 200 then
            ItemHelper.ReceiveItems(json:match('"reward":(%b{})'))
            Player.EightHourGiftCount = reply.count
            Player.EightHourTime = reply.getTime
        end
    end)
end

return GiftUICtrl
