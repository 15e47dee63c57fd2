/*
 * Each test builds a new Viewer, sends the same messages the start reads from standard input, then
 * runs one frame and checks the matching part of its output line.
 */
using Xunit;

public class JobTests
{
    /// <summary>
    /// Each expected prefix ends in " |", so the assertion also fails if any other named object is
    /// still active after the listed ones.
    /// </summary>
    [Theory]
    [InlineData("color", "colorkabba colorkabbacam |")]
    [InlineData("ground", "goldenkabba goldenkabbagroundcam |")]
    [InlineData("normal", "goldenkabba goldenkabbanormalcam |")]
    [InlineData("roof", "goldenkabba goldenkabbaroofcam |")]
    [InlineData("bird", "goldenkabba goldenkabbabirdcam |")]
    [InlineData("sky", "goldenkabba goldenkabbaskycam |")]
    public void SetModelShowsOnlyThatModelAndCamera(string model, string shown)
    {
        var viewer = new Viewer();
        viewer.Send("SetModel", model);
        Assert.StartsWith(shown, viewer.Frame());
        // An unknown model name comes second, and the unchanged prefix shows it leaves the earlier
        // choice in place.
        viewer.Send("SetModel", "church");
        Assert.StartsWith(shown, viewer.Frame());
    }

    [Fact]
    public void SetLightTurnsTheSpotlightOnOnlyForYes()
    {
        var viewer = new Viewer();
        viewer.Send("SetModel", "color");
        viewer.Send("SetLight", "yes");
        Assert.StartsWith("colorkabba colorkabbacam spotlight |", viewer.Frame());
        // Any word other than yes, here "on", turns the spotlight off again.
        viewer.Send("SetLight", "on");
        Assert.StartsWith("colorkabba colorkabbacam |", viewer.Frame());
    }

    [Fact]
    public void SetRotationStopsAndRestartsTheSpin()
    {
        var viewer = new Viewer();
        // One frame of 1/60 s moves the heading by about -0.05 degrees, some 3 degrees a second;
        // the same value after "no" shows that frame did not turn it.
        Assert.Contains("| heading -0.05 |", viewer.Frame());
        viewer.Send("SetRotation", "no");
        Assert.Contains("| heading -0.05 |", viewer.Frame());
        viewer.Send("SetRotation", "yes");
        Assert.Contains("| heading -0.10 |", viewer.Frame());
    }

    [Fact]
    public void OnlyASwipeLeftSpinsAndATouchStopsIt()
    {
        var viewer = new Viewer();
        viewer.Send("SendTouchXY", "300,400");
        Assert.EndsWith("spin 0.00", viewer.Frame());
        // A move of 200 to the left with 10 of vertical drift counts as a left swipe and sets spin
        // to -0.40; the following moves right, up and down must leave that value alone.
        viewer.Send("SendMoveXY", "100,410");
        Assert.EndsWith("spin -0.40", viewer.Frame());
        foreach (var move in new[] { "500,400", "300,100", "300,700" })
        {
            viewer.Send("SendMoveXY", move);
            Assert.EndsWith("spin -0.40", viewer.Frame());
        }
        viewer.Send("SendTouchXY", "300,400");
        Assert.EndsWith("spin 0.00", viewer.Frame());
    }
}
