/*
 * Splash and Title: the hand-over, the language picker, New with its instructions, Continue, and
 * the alert that New raises over a saved game.
 */
using UnityEngine;
using Xunit;

public class TitleTests
{
    /// <summary>
    /// Writes a save at 2W holding the camera, with the blue and orange doors locked; flags are
    /// stored as the string "True" and items as 1.
    /// </summary>
    private static void SavedGame()
    {
        Play.NewSave();
        PlayerPrefs.SetInt("CHAPTERNUM", 1);
        PlayerPrefs.SetString("DIRECTION", "2W");
        PlayerPrefs.SetInt("CAMERA", 1);
        PlayerPrefs.SetString("BLUEDOORLOCK", "True");
        PlayerPrefs.SetString("ORANGEDOORLOCK", "True");
    }

    [Fact]
    public void SplashHandsOverToTitleAfterOneAndAHalfSeconds()
    {
        Play.NewSave();
        Play.Boot("Splash");
        Play.Wait(1.4f);
        // Splash is still up at 1.4 seconds and Title is loaded by 1.5.
        Assert.Equal("Splash", Engine.sceneName);
        Play.Wait(0.1f);
        Assert.Equal("Title", Engine.sceneName);
    }

    [Theory]
    [InlineData(685f, true)]
    [InlineData(535f, false)]
    public void TitleOnANewSaveAsksForTheLanguage(float y, bool japanese)
    {
        Play.NewSave();
        Play.Boot("Title");
        Assert.Equal("ETC/SELECTLANGUAGE2", Play.Shows("INSTRUCTION"));
        Play.Tap(300f, y);
        Assert.Equal(japanese, Play.Title.japanMode);
        Assert.Null(Play.Shows("INSTRUCTION"));
        Assert.False(Play.Title.nowLanguage);
    }

    [Fact]
    public void NewGameRunsTheInstructionsInTheChosenLanguageThenStartsAt1N()
    {
        Play.NewSave();
        Play.Boot("Title");
        Play.Tap(300f, 685f);
        // On a new save New raises no alert and goes straight to the instructions, which carry the
        // _J suffix after Japanese was picked.
        Play.Tap(150f, 465f);
        Play.Wait(1.1f);
        Assert.Equal("ETC/INSTRUCTION1_J", Play.Shows("INSTRUCTION"));
        Play.Tap(300f, 600f);
        Play.Wait(1.1f);
        Assert.Equal("ETC/INSTRUCTION2_J", Play.Shows("INSTRUCTION"));
        Play.Tap(300f, 600f);
        // The second page leads into Main, which starts at 1N with the chair and sets CHAPTERNUM
        // to 1.
        Play.Wait(1.6f);
        Assert.Equal("Main", Engine.sceneName);
        Play.Wait(1f);
        Assert.Equal("1N", Play.Game.directionName);
        Assert.Equal("Room/1N_CHAIR1", Play.Shows("BaseLayer"));
        Assert.True(Play.Game.japanMode);
        Assert.Equal(1, PlayerPrefs.GetInt("CHAPTERNUM"));
    }

    [Fact]
    public void ContinueResumesTheSavedDirectionItemsAndLocks()
    {
        SavedGame();
        Play.Boot("Title");
        // The saved game offers Continue and skips the language picker.
        Assert.Equal("ETC/CONT", Play.Shows("OW2"));
        Assert.Null(Play.Shows("INSTRUCTION"));
        Play.Tap(450f, 465f);
        Play.Wait(3f);
        GameController game = Play.Game;
        // Continue restores 2W, the camera and both saved locks, while the locks never saved read
        // false.
        Assert.Equal("Room/2W", Play.Shows("BaseLayer"));
        Assert.Equal("Icon/CAMERA", Play.Shows("ItemBoxImage1"));
        Assert.True(game.blueDoorLock && game.orangeDoorLock);
        Assert.False(game.purpleDoorLock || game.drawerLock);
    }

    [Fact]
    public void NewOverASavedGameAsksFirst()
    {
        SavedGame();
        Play.Boot("Title");
        Play.Tap(150f, 465f);
        // Over a saved game New asks first, with YES on Left and NO on Right; YES runs the English
        // instructions.
        Assert.Equal("ETC/SURE", Play.Shows("Alert"));
        Assert.Equal("ETC/YES", Play.Shows("Left"));
        Assert.Equal("ETC/NO", Play.Shows("Right"));
        Play.Press("Left");
        Play.Wait(1.1f);
        Assert.Equal("ETC/INSTRUCTION1", Play.Shows("INSTRUCTION"));
        // The alert's stopTouch holds until GameInstruction's last half second is over.
        Play.Wait(0.5f);
        Play.Tap(300f, 600f);
        Play.Wait(1.6f);
        Play.Tap(300f, 600f);
        Play.Wait(3f);
        // The new game starts at 1N and the saved camera is gone.
        Assert.Equal("1N", Play.Game.directionName);
        Assert.Null(Play.Shows("ItemBoxImage1"));

        SavedGame();
        Play.Boot("Title");
        Play.Tap(150f, 465f);
        Play.Press("Right");
        Play.Wait(3f);
        // With NO the game runs from the save, so it loads at 2W.
        Assert.Equal("2W", Play.Game.directionName);
    }
}
