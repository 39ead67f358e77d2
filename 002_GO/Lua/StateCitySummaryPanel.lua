-- The state map's city summary panel's script side, as far as the C# calls it: a city's tap keeps the city, and the
-- panel's enter button asks for the city's siege summary, whose reply (CitySummary.GetCitySummeryFinish) opens the attack-city page.
StateCitySummaryPanel = {}

function StateCitySummaryPanel.SetStateCitySummaryModel(cityId, isOpenCity, cityType)
    StateCitySummaryPanel.cityId = cityId
end

function StateCitySummaryPanel.ButtonEnterAttackCityOnClick()
    local cityId = StateCitySummaryPanel.cityId
    GONetworkManager.GetCitySummary(cityId, WorldMapModel.IsMyRealmCity(cityId), CitySummary.GetCitySummeryFinish)
end

return StateCitySummaryPanel
