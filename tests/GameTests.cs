/*
 * Each test calls Scene.Load afresh, which reassigns every Instance field, then drives the scripts
 * by sending handler names to their GameObjects and asserts on active flags, Menu state, button
 * colours and sound lines captured from standard output. Load does not reset Time.timeScale, so a
 * test that depends on it sets it first.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// One test a job, through the example's scene. The scripts keep scene-wide singletons and
/// Time.timeScale, so all tests sit in this one class and run in turn.
/// </summary>
public class GameTests
{
    /// <summary>
    /// Sends each handler in the given order to the target's GameObject, so every component on it
    /// that has that method runs.
    /// </summary>
    static void Click(MonoBehaviour target, params string[] handlers)
    {
        foreach (string handler in handlers)
        {
            target.gameObject.SendMessage(handler);
        }
    }

    /// <summary>
    /// Zero-based indexes of the active objects, empty when none is active, unlike Program's
    /// one-based Shown.
    /// </summary>
    static int[] Shown(GameObject[] gameObjects)
    {
        return Enumerable.Range(0, gameObjects.Length).Where(i => gameObjects[i].activeSelf).ToArray();
    }

    static int[] Lit()
    {
        UI2DSprite[] buttons = Main.Instance.colorButtons;
        return Enumerable.Range(0, buttons.Length).Where(i => buttons[i].color == Color.white).ToArray();
    }

    /// <summary>
    /// Counts the sounds that the stand-in speaker writes while the handlers run.
    /// </summary>
    static int Sounds(params string[] handlers)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            Click(Main.Instance, handlers);
        }
        finally
        {
            // Restored in finally so that a throwing handler does not leave later output captured.
            Console.SetOut(console);
        }
        // Counts lines that begin with the prefix PlayOneShot writes; splitting on '\n' leaves any
        // '\r' at the line's end, so the prefix test still holds.
        return output.ToString().Split('\n').Count(line => line.StartsWith("sound: "));
    }

    static UI2DSprite Beam => Main.Instance.activeGunScript.laserSprite;

    [Fact]
    public void StartShowsTheFirstPreviewInLevelSelect()
    {
        Scene.Load();

        Assert.Equal(MenuState.LevelSelect, Menu.Instance.state);
        Assert.True(SelectLevel.Instance.levelSelectContainer.activeSelf);
        Assert.False(SelectLevel.Instance.gameContainer.activeSelf);
        Assert.Equal(new[] { 0 }, Shown(SelectLevel.Instance.levels));
    }

    [Fact]
    public void BrowsingWrapsBothWays()
    {
        Scene.Load();

        // From the first preview, left wraps to the last index, 5, and right wraps back to 0.
        Click(SelectLevel.Instance, "SwitchLeft");
        Assert.Equal(new[] { 5 }, Shown(SelectLevel.Instance.levels));

        Click(SelectLevel.Instance, "SwitchRight");
        Assert.Equal(new[] { 0 }, Shown(SelectLevel.Instance.levels));
    }

    /// <summary>
    /// Row one moves the preview to index 1 and then opens it; row two opens index 5 directly.
    /// </summary>
    [Theory]
    [InlineData(1, "SwitchRight", "LoadLevel")]
    [InlineData(5, "LoadLevel6")]
    public void OpeningALevelShowsItWithABlueBeam(int level, params string[] handlers)
    {
        Scene.Load();
        // Set to 0 so that the last assert proves opening a level sets it back to 1.
        Time.timeScale = 0;

        Click(SelectLevel.Instance, handlers);

        Assert.Equal(MenuState.Game, Menu.Instance.state);
        Assert.False(SelectLevel.Instance.levelSelectContainer.activeSelf);
        Assert.True(SelectLevel.Instance.gameContainer.activeSelf);
        Assert.Equal(new[] { level }, Shown(Main.Instance.levels));
        Assert.Equal("blue", Beam.sprite2D.name);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void ShootTogglesTheBeamWithASoundOnlyWhenItComesOn()
    {
        Scene.Load();
        Click(SelectLevel.Instance, "LoadLevel1");

        Assert.Equal(1, Sounds("Shoot"));
        Assert.True(Beam.gameObject.activeSelf);

        Assert.Equal(0, Sounds("Shoot"));
        Assert.False(Beam.gameObject.activeSelf);
    }

    [Fact]
    public void SwitchingColourSetsTheSpriteAndLightsItsButton()
    {
        Scene.Load();
        Click(SelectLevel.Instance, "LoadLevel1");

        Assert.Equal(0, Sounds("SwitchColorRed"));
        Assert.Equal("red", Beam.sprite2D.name);
        Assert.Equal(new[] { 2 }, Lit());

        Sounds("Shoot");
        // With the beam on, a colour switch plays one sound, where the switch with the beam off
        // played none.
        Assert.Equal(1, Sounds("SwitchColorGreen"));
    }

    [Fact]
    public void ClosingALevelRestoresBlueAndReturnsToLevelSelect()
    {
        Scene.Load();
        Click(SelectLevel.Instance, "LoadLevel1");
        // Leaves the beam red and on, so CloseLevel has both to undo.
        Sounds("SwitchColorRed", "Shoot");

        Click(Main.Instance, "CloseLevel");

        Assert.Equal("blue", Beam.sprite2D.name);
        Assert.Equal(new[] { 0 }, Lit());
        Assert.False(Beam.gameObject.activeSelf);
        Assert.Empty(Shown(Main.Instance.levels));
        Assert.True(SelectLevel.Instance.levelSelectContainer.activeSelf);
        Assert.Equal(MenuState.LevelSelect, Menu.Instance.state);
    }
}
