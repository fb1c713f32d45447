using Xunit;

public class RandomGenTests
{
    // The battle draws every roll from RandomGen: one seed must give one sequence, each value
    // the linear congruential step of the one before, never negative.
    [Fact]
    public void SameSeedGivesSameNonNegativeSequence()
    {
        var a = new RandomGen(12345);
        var b = new RandomGen(12345);
        long prev = 12345;
        for (int i = 0; i < 1000; i++)
        {
            long expected = (prev * 25214903917L + 11L) % 281474976710656L;
            long x = a.Rand();
            Assert.Equal(x, b.Rand());
            Assert.Equal(expected, a.Previous);
            Assert.Equal(expected < 0 ? -expected : expected, x);
            Assert.True(x >= 0);
            prev = expected;
        }
    }
}
