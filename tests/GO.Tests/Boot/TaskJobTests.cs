// The main page's task button on the game booted once (CityLevel2Game): the player file's tasks 101 (200 wood, of the 300
// held), 102 (5000 gold) and 103 (a family, the player's).
using Xunit;

[Collection("Map")]
public class TaskJobTests
{
    readonly CityLevel2Game game;
    public TaskJobTests(CityLevel2Game game) { this.game = game; }

    [Fact]
    public void AClaimedTaskLeavesTheMainPageForTheNextFinishedOne()
    {
        const string Task = "look('MainUI', 'currentTask.taskId')", Label = "look('MainUI', 'taskLabel.text')";
        Assert.Equal(new[] { "101", "Gather 200 Wood" }, game.Look(Task, Label));
        game.Do("CompleteTaskCallback -+ with code:200", "tap('MainUI', 'currentTask.CompleleTask')");
        Assert.Equal(new[] { "103", "Join a family", "2" }, game.Look(Task, Label, "look('GameSystem', 'Tasks.Count')"));
    }
}
