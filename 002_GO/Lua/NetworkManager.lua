-- Server pushes that the C# network managers leave to the scripts.
NetworkManager = { lastPush = nil }

function NetworkManager.ProcessServerPush(text)
    NetworkManager.lastPush = Json.Decode(text)
    print("NetworkManager: push " .. tostring(NetworkManager.lastPush.event))
end

return NetworkManager
