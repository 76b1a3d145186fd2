using Xunit;

public class SmokeTests
{
    [Fact]
    public void MonoRunsTheTests() => Assert.Equal(4, 2 + 2);
}
