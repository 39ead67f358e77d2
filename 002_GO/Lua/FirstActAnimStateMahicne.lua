-- The first act's intro sequence. It has no stages here, so it counts as finished and the game goes
-- straight to the city.
FirstActAnimStateMahicne = {}

function FirstActAnimStateMahicne.IsFinish()
    return true
end

return FirstActAnimStateMahicne
