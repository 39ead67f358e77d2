-- The state map's city summary panel's script side, as far as the C# calls it: the panel kept with its enter button and
-- black background joined, a city's tap shows it with the city's name, and the enter button asks for the city's siege
-- summary, whose reply (CitySummary.GetCitySummeryFinish) opens the attack-city page.
StateCitySummaryPanel = {}

function StateCitySummaryPanel.InitPanel(panel)
    local view = panel:GetComponent("StateCitySummary")
    StateCitySummaryPanel.panel, StateCitySummaryPanel.view = panel, view
    EventDelegate.Set(view.ButtonEnterAttackCity.onClick, StateCitySummaryPanel.ButtonEnterAttackCityOnClick)
    EventDelegate.Set(view.BlackBG.onClick, function() panel:SetActive(false) end)
end

function StateCitySummaryPanel.SetStateCitySummaryModel(cityId, isOpenCity, cityType)
    StateCitySummaryPanel.cityId = cityId
    StateCitySummaryPanel.view.CityName.text = TextManager.GetText("city_name_" .. cityId)
    StateCitySummaryPanel.panel:SetActive(true)
end

function StateCitySummaryPanel.ButtonEnterAttackCityOnClick()
    local cityId = StateCitySummaryPanel.cityId
    GONetworkManager.GetCitySummary(cityId, WorldMapModel.IsMyRealmCity(cityId), CitySummary.GetCitySummeryFinish)
end

return StateCitySummaryPanel
