using GarvaFen;
using Xunit;

public class CameraFadeTests
{
    // A camera move from 2 to 10 over 4 s, speeding up for the first 2 s: it leaves the start at
    // rest, passes the middle at half time, climbs all the way and stops exactly on the target.
    [Fact]
    public void FadeStartsAtRestAndStopsOnTheTarget()
    {
        var fade = new ALRealTimeFloatFadeController(2f, 10f, 0f, 4f, 2f);

        Assert.Equal(2f, fade.getValue(0f), 4);
        Assert.Equal(6f, fade.getValue(2f), 4);
        Assert.Equal(10f, fade.getValue(4f), 4);
        Assert.Equal(10f, fade.getValue(9f), 4);
        Assert.Equal(0f, fade.getSpeed(0f), 4);
        Assert.Equal(0f, fade.getSpeed(4f), 4);

        float prev = fade.getValue(0f);
        for (float t = 0.25f; t <= 4f; t += 0.25f)
        {
            float cur = fade.getValue(t);
            Assert.True(cur >= prev);
            prev = cur;
        }
    }
}
