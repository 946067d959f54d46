/*
 * The rules under every tap: scaling to the 600x1024 reference, the strict rectangle bounds, and
 * taps ignored while the UI is disabled or touch is stopped.
 */
using UnityEngine;
using Xunit;

public class TouchTests
{
    [Fact]
    public void TapsScaleToTheReferenceSizeAndTheBoundsAreStrict()
    {
        Play.NewSave();
        PlayerPrefs.SetInt("CHAPTERNUM", 1);
        Play.Boot("Title", 1080, 1920);
        Play.Tap(540f, 900f);
        Assert.Null(Play.Shows("Alert"));
        Assert.Null(Play.Shows("OW3"));
        Play.Tap(270f, 900f);
        Assert.Equal("ETC/SURE", Play.Shows("Alert"));

        Play.NewGame();
        Play.Tap(300f, 510f);
        Assert.Equal(0, Play.Game.chairPosition);
        Play.Tap(300f, 511f);
        Assert.Equal(1, Play.Game.chairPosition);
    }

    [Fact]
    public void TapsAreIgnoredWhileTheUIIsDisabledOrTouchIsStopped()
    {
        Play.NewSave();
        Play.Boot("Main");
        Play.Wait(0.4f);                                  // inside the fade-in
        Play.Tap(300f, 600f);
        Play.Press("GoRight");
        Assert.Equal(0, Play.Game.chairPosition);
        Assert.Equal("1N", Play.Game.directionName);
        Play.Wait(1f);
        Play.Tap(300f, 600f);
        Assert.Equal(1, Play.Game.chairPosition);

        Play.NewSave();
        PlayerPrefs.SetInt("CHAPTERNUM", 1);
        Play.Boot("Title");
        Play.Tap(150f, 465f);
        Assert.True(Play.Title.stopTouch);
        Play.Tap(450f, 465f);
        Play.Wait(2f);
        Assert.Equal("Title", Engine.sceneName);
    }
}
