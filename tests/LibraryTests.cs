/*
 * Unit tests for the SFClass helpers, PseudoRandomTimer and SampleSettings, each checking fixed
 * inputs against expected outputs. The vector and spring rules are checked on exact cases.
 * Shuffling, copying and random rounding are checked by properties that hold for any random
 * outcome, or by averages over many draws inside wide tolerance bands. The timer and settings
 * tests pin down a firing chance and the shape of a nested lookup table.
 */
using System.Collections.Generic;
using System.Linq;
using SuperFunctions;
using UnityEngine;
using Xunit;

public class LibraryTests
{
    [Fact]
    public void vectorRulesGiveTheDocumentedAnglesAndSprings()
    {
        Assert.True(SFClass.isClockwise(new Vector2(0, -1), new Vector2(1, 0)));
        // Two vectors pointing the same way, (2,0) and then (1,0), do not count as clockwise.
        Assert.False(SFClass.isClockwise(new Vector2(2, 0), new Vector2(1, 0)));
        // The rotation is signed: turning from (1,0) towards (0,-1) gives -90, and towards (0,1)
        // gives +90.
        Assert.Equal(-90, SFClass.RotationToLookAtPoint(new Vector2(1, 0), new Vector2(0, -1)), 3);
        Assert.Equal(90, SFClass.RotationToLookAtPoint(new Vector2(1, 0), new Vector2(0, 1)), 3);
        // A positive angle turns counterclockwise, so (1,0) rotated by 90 lands on (0,1), checked
        // to 5 decimals.
        Vector2 rotated = SFClass.RotateVector(new Vector2(1, 0), 90);
        Assert.Equal(0, rotated.x, 5);
        Assert.Equal(1, rotated.y, 5);
        // degreesFromVector runs the other way round from RotateVector: straight up, (0,1), is
        // 270, straight down is 90, and the zero vector gives 0.
        Assert.Equal(270, SFClass.degreesFromVector(new Vector2(0, 1)), 3);
        Assert.Equal(90, SFClass.degreesFromVector(new Vector2(0, -1)), 3);
        Assert.Equal(0, SFClass.degreesFromVector(new Vector2(0, 0)));
        // Inside [0,10] the value passes through unchanged; a value 2 past either bound comes out
        // 0.7358 past it, so the overshoot shrinks the same way at both ends.
        Assert.Equal(5, SFClass.SoftClamp(5, 0, 10, 1, 1));
        Assert.Equal(10.7358f, SFClass.SoftClamp(12, 0, 10, 1, 1), 3);
        Assert.Equal(-0.7358f, SFClass.SoftClamp(-2, 0, 10, 1, 1), 3);
    }

    [Fact]
    public void listHelpersKeepShuffleCopyAndScrapeTheirElements()
    {
        // With 50 elements, the chance that a shuffle leaves the order unchanged is 1 in 50!, so
        // the NotEqual check fails only with that negligible chance.
        List<int> list = Enumerable.Range(0, 50).ToList();
        SFClass.Shuffle(list);
        Assert.Equal(Enumerable.Range(0, 50), list.OrderBy(value => value));
        Assert.NotEqual(Enumerable.Range(0, 50), list);
        string[] array = { "a", "b", "c", "d" };
        SFClass.Shuffle(array);
        Assert.Equal(new[] { "a", "b", "c", "d" }, array.OrderBy(value => value));
        // The copy is a new array that holds the same element references, as Assert.Same shows.
        string[] copy = SFClass.DeepCopy(array);
        Assert.NotSame(array, copy);
        Assert.Same(array[0], copy[0]);
        List<string> holes = new List<string> { null, "a", null, null, "b", null };
        // The nulls are removed in place, and the remaining elements keep their order.
        SFClass.ScrapeNullsFromList(holes);
        Assert.Equal(new[] { "a", "b" }, holes);
    }

    [Fact]
    public void probabilisticRoundingKeepsTheMean()
    {
        // 2.3 should round up 30% of the time; over 20000 draws the mean's standard deviation is
        // about 0.0032, so the ±0.03 band is roughly nine deviations wide.
        int[] draws = Enumerable.Range(0, 20000).Select(_ => SFClass.ProbabilisticCeilOrFloor(2.3f)).ToArray();
        Assert.All(draws, draw => Assert.InRange(draw, 2, 3));
        Assert.InRange(draws.Average(), 2.27, 2.33);
        // A whole number has nothing to round, so it comes back exactly.
        Assert.Equal(4, SFClass.ProbabilisticCeilOrFloor(4f));
    }

    [Fact]
    public void pseudoRandomTimerCorrectsItsChanceByTimeSinceTheLastEvent()
    {
        PseudoRandomTimer timer = new PseudoRandomTimer { basePeriod = 1, correctionStrength = 2 };
        // Nothing has passed: a step of 0.1 fires with chance 0.1 * 2^-1.
        double fired = Enumerable.Range(0, 20000).Count(_ => timer.EventFires(0.1f)) / 20000.0;
        // Over 20000 draws at a chance of 0.05, the standard deviation of the rate is about
        // 0.0015, so the ±0.01 band is about six and a half deviations wide.
        Assert.InRange(fired, 0.04, 0.06);
        // A whole period since the last event always fires, and firing starts the count again.
        Assert.True(timer.IncrementTimer(1));
        Assert.True(timer.IncrementTimer(1));
    }

    [Fact]
    public void sampleSettingsLooksUpEachSample()
    {
        // Data maps a sample name to its settings. Each value is a plain object, so it is cast to
        // its stored type: a string, a string[], or a list of socket dictionaries whose usages are
        // int[].
        Assert.Equal("SCID_D", SampleSettings.Data["SimplifiedAchievements"]["SCID"]);
        Assert.Equal(new[] { "KinectAudio", "KinectGamechat" }, (string[])SampleSettings.Data["gamechat"]["Capabilities"]);
        var sockets = (List<Dictionary<string, object>>)SampleSettings.Data["cssockets"]["SocketDefinitions"];
        Assert.Equal("4444", sockets[0]["port"]);
        Assert.Equal(new[] { 0, 1, 3, 6 }, (int[])sockets.Single(socket => (string)socket["name"] == "TcpCsSocketServer")["usages"]);
    }
}
