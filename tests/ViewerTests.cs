/*
 * Checks the viewer end to end: each test builds a fresh Viewer, feeds it the same text lines the
 * example reads from standard input, and asserts on its components or on State(). Tests run one at
 * a time because the scripts and the stubbed GUI, Input and Time keep their values in statics that
 * every frame shares.
 */
using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The six jobs and the rules they rest on, through the example's own scene and frames.</summary>
public class ViewerTests
{
    private readonly Viewer viewer = new Viewer();

    /// <summary>
    /// xUnit builds a new instance for each test, so this reset runs before every one; without it,
    /// a clip or skin code left by an earlier test would carry over.
    /// </summary>
    public ViewerTests()
    {
        // The scripts share Variable's statics; each test starts from their first values.
        Variable.animacion = Variable.One = Variable.Two = Variable.Three = Variable.Four = Variable.Five = 1;
    }

    /// <summary>
    /// Absolute dot product: q and -q are the same rotation, so 1 means equal rotations whatever
    /// the sign, and a larger value means closer.
    /// </summary>
    private static float Dot(Quaternion a, Quaternion b) => Math.Abs(Quaternion.Dot(a, b));

    [Fact]
    public void ButtonOfEachColumnPlaysItsClip()
    {
        var animation = viewer.model.GetComponent<Animation>();
        Assert.True(viewer.Step("click 15 265"));
        Assert.True(animation.IsPlaying("Run_1"));
        viewer.Step("click 105 225");
        Assert.True(animation.IsPlaying("Attack_3"));
    }

    [Fact]
    public void TypeTwoPutsEverySkinOnItsSecondSet()
    {
        viewer.Step("click 585 185");
        for (var i = 0; i < 5; i++)
            Assert.Equal($"skin{i + 1}_set2", viewer.skins[i].GetComponent<Renderer>().material.mainTexture.name);
    }

    [Fact]
    public void ThreeShowsSkinThreeAlone()
    {
        viewer.Step("click 375 65");
        for (var i = 0; i < 5; i++)
            Assert.Equal(i == 2, viewer.skins[i].GetComponent<Renderer>().enabled);
    }

    [Fact]
    public void WheelChangesFieldOfViewByWheelTimesSpeed()
    {
        viewer.camera.GetComponent<Camara_f>().speed = 3f;
        viewer.Step("wheel 2");
        // 60 is Camera's default field of view; a wheel of 2 at speed 3 moves it by 6, to 54.
        Assert.Equal(54f, viewer.camera.GetComponent<Camera>().fieldOfView);
    }

    [Fact]
    public void HeldDragTurnsTheModelTowardTheTarget()
    {
        var mouse = viewer.model.GetComponent<Mouse_1>();
        viewer.Step("drag 3 1");
        Assert.Equal((-18f, -6f), (mouse.xDeg, mouse.yDeg));
        Assert.True(Dot(viewer.model.transform.rotation, mouse.toRotation) > Dot(Quaternion.identity, mouse.toRotation));
    }

    [Fact]
    public void WaitTurnsSpeedTimesSecondsAboutY()
    {
        viewer.model.GetComponent<Rotacion>().speed = 2f;
        viewer.Step("wait 45");
        // 45 seconds at speed 2 is 90 degrees; the comparison allows 5 decimal places.
        Assert.Equal(1f, Dot(viewer.model.transform.rotation, Quaternion.Euler(0, 90, 0)), 5);
    }

    [Fact]
    public void ClickOnNoButtonChangesNothing()
    {
        // A zero-length frame first, so that before already holds the state after one full frame.
        viewer.Step("wait 0");
        var before = viewer.State();
        viewer.Step("click 300 300");
        Assert.Equal(before, viewer.State());
    }

    [Fact]
    public void MovingWithTheButtonUpLeavesTheRotation()
    {
        viewer.model.GetComponent<Rotacion>().speed = 0f;
        viewer.Step("move 3 1");
        Assert.Equal(Quaternion.identity, viewer.model.transform.rotation);
    }

    [Fact]
    public void CodesOutOfRangeKeepClipAndTextures()
    {
        viewer.Step("click 585 185");
        Variable.animacion = 29;
        Variable.One = Variable.Two = Variable.Three = Variable.Four = Variable.Five = 4;
        var before = viewer.State();
        viewer.Step("wait 0");
        Assert.Equal(before, viewer.State());
    }

    [Fact]
    public void UnreadableLineRunsNoFrame()
    {
        // The number parses, but drag needs two values, so Step falls to its default case; "a b"
        // fails to parse before the switch is reached.
        Assert.False(viewer.Step("drag 3"));
        Assert.False(viewer.Step("click a b"));
        Assert.Null(viewer.model.GetComponent<Animation>().playing);
    }
}
