/*
 * Saving and resuming, and how absent PlayerPrefs keys read.
 */
using UnityEngine;
using Xunit;

public class SaveTests
{
    [Fact]
    public void QuitSavesAndTheNextRunResumesThere()
    {
        GameController game = Play.NewGame();
        Play.Give("CAMERA");
        // Engine.Quit saves the camera in box 1, the chairPosition of 4 set directly and the 1E
        // direction reached by GoRight.
        game.chairPosition = 4;
        Play.Press("GoRight");
        Engine.Quit();
        Engine.prefsFile = Engine.prefsFile;              // the next run reads the file afresh
        Play.Boot("Splash");
        Play.Wait(1.5f);
        Play.Wait(0.1f);
        Assert.Equal("ETC/CONT", Play.Shows("OW2"));
        // After Splash hands over to Title, Continue resumes at 1E with the camera and the chair
        // at 4.
        Play.Tap(450f, 465f);
        Play.Wait(3f);
        Assert.Equal("Room/1E", Play.Shows("BaseLayer"));
        Assert.Equal("Icon/CAMERA", Play.Shows("ItemBoxImage1"));
        Assert.Equal(4, Play.Game.chairPosition);
    }

    [Fact]
    public void AbsentKeysReadAsZeroAndFalse()
    {
        Play.NewSave();
        Play.Boot("Title");
        // On an empty save Title reads chapterNum as 0 and English mode.
        Assert.Equal(0, Play.Title.chapterNum);
        Assert.False(Play.Title.japanMode);

        Play.NewSave();
        // With only CHAPTERNUM and DIRECTION written, Main reads every lock and gadget as false,
        // the chair at 0 and the box as empty, and still shows the saved 1S wall.
        PlayerPrefs.SetInt("CHAPTERNUM", 1);
        PlayerPrefs.SetString("DIRECTION", "1S");
        Play.Boot("Main");
        GameController game = Play.Game;
        Assert.False(game.blueDoorLock || game.drawerLock || game.robotGadget);
        Assert.Equal(0, game.chairPosition);
        Assert.Equal("Room/1S", Play.Shows("BaseLayer"));
        Assert.Null(Play.Shows("ItemBoxImage1"));
    }
}
