-- The first act's intro sequence. It has no stages here, so it counts as finished and the game goes
-- straight to the city.
FirstActAnimStateMahicne = { state = "Finish", root = nil }

function FirstActAnimStateMahicne.GetCurrentAnimState()
    return FirstActAnimStateMahicne.state
end

function FirstActAnimStateMahicne.IsFinish()
    return FirstActAnimStateMahicne.state == "Finish"
end

function FirstActAnimStateMahicne.Init(root)
    FirstActAnimStateMahicne.root = root
end

return FirstActAnimStateMahicne
