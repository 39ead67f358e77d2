-- The script side of GOGameManager: it follows the game's states (GOGameManager.State) and frames.
Game = { state = nil, time = 0 }

function Game.OnInitOK()
    print("Game.OnInitOK: scripts ready")
end

function Game.OnExitState(state)
end

function Game.OnChangeState(state)
    Game.state = state
end

function Game.OnEnterState(state)
    Game.state = state
end

function Game.Update(deltaTime)
    Game.time = Game.time + deltaTime
end

function Game.OnEnterGame()
    print("Game.OnEnterGame: player data ready")
end

function Game.ReEnterGameFinishedLua()
    print("Game.ReEnterGameFinishedLua: reconnected")
end

return Game
