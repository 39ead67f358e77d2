-- The script side of GOGameManager: told when the scripts are ready and when the player's data is in.
Game = {}

function Game.OnInitOK()
    print("Game.OnInitOK: scripts ready")
end

-- Called every frame: without it the log would hold a missing-function warning a frame.
function Game.Update(deltaTime)
end

function Game.OnEnterGame()
    print("Game.OnEnterGame: player data ready")
end

function Game.ReEnterGameFinishedLua()
    print("Game.ReEnterGameFinishedLua: reconnected")
end

return Game
