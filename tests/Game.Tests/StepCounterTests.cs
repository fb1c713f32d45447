using GarvaFen;
using Xunit;

public class StepCounterTests
{
    // The start-up waits on step counters (both resource modules, the login scene...): the done
    // delegate must run once, when the last counted step is done, and not again after.
    [Fact]
    public void DoneDelegateRunsOnceAtTheLastStep()
    {
        var counter = new ALStepCounter();
        int doneCount = 0;
        counter.resetStepInfo();
        counter.chgTotalStepCount(2);
        counter.regAllDoneDelegate(() => doneCount++);

        counter.addDoneStepCount();
        Assert.Equal(0, doneCount);
        counter.addDoneStepCount();
        Assert.Equal(1, doneCount);
        counter.addDoneStepCount();
        Assert.Equal(1, doneCount);
    }
}
