using SLGGame;
using Xunit;

public class PathTests
{
    // City patrols walk the A* path: it goes round a wall through the gap, runs from the end cell
    // back to the start cell, and there is none when the wall closes the gap.
    [Fact]
    public void AStarGoesRoundAWallAndFailsWhenClosed()
    {
        int[,] map = new int[5, 5];
        for (int y = 0; y < 4; y++) map[2, y] = 1;  // wall at x=2, gap at y=4
        var astar = new AStarFindPath();
        astar.SetMap(map);
        AStarFindPath.CalcObject got = null;
        astar.FindPathAsync(new AStarPoint { x = 0, y = 0 }, new AStarPoint { x = 4, y = 0 }, c => got = c);
        Assert.NotNull(got.path);
        Assert.Equal(13, got.path.Count);                    // 12 steps down, across the gap, back up
        Assert.True(got.path[0].x == 4 && got.path[0].y == 0);
        Assert.True(got.path[12].x == 0 && got.path[12].y == 0);
        foreach (var p in got.path) Assert.Equal(0, map[p.x, p.y]);
        map[2, 4] = 1;
        Assert.Null(astar.FindPath(new AStarPoint { x = 0, y = 0 }, new AStarPoint { x = 4, y = 0 }));
    }
}
