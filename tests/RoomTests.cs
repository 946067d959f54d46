/*
 * Main: looking around, items, using them, the puzzles and the camera.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Most tests start at the 1N wall of a new game; some set GameController fields such as sceneName
/// or a gadget flag directly to reach a puzzle without solving the steps before it.
/// </summary>
public class RoomTests
{
    [Fact]
    public void TurningGoesThroughTheFourWallsAndASpotOpensItsCloseUp()
    {
        Play.NewGame();
        // Four GoRight presses walk 1N to 1E, 1S, 1W and back to 1N.
        foreach (string wall in new[] { "1E", "1S", "1W", "1N" })
        {
            Play.Press("GoRight");
            Assert.Equal(wall, Play.Game.directionName);
        }
        // GoLeft from 1N reaches 1W, which shows its coin on a new save, and two more presses
        // reach 1E.
        Play.Press("GoLeft");
        Assert.Equal("Room/1W_COIN", Play.Shows("BaseLayer"));
        Play.Press("GoLeft");
        Play.Press("GoLeft");
        Assert.Equal("Room/1E", Play.Shows("BaseLayer"));
        // The frame close-up hides the turn arrows until Return brings the wall back.
        Play.Tap(450f, 600f);
        Assert.Equal("CloseUp/FRAME_KEY", Play.Shows("BaseLayer"));
        Assert.Null(Play.Shows("GoRight"));
        Play.Press("Return");
        Assert.Equal("Room/1E", Play.Shows("BaseLayer"));
        Assert.Equal("GoRight", Play.Shows("GoRight"));
    }

    [Fact]
    public void TakingAnItemShowsItAndItsBoxSelectsThenViewsIt()
    {
        Play.NewGame();
        Play.Press("GoRight");
        Play.Tap(450f, 600f);
        // Taking the key from the frame close-up shows it in the item view and in box 1 and plays
        // the get sound.
        Play.Tap(300f, 700f);
        Assert.Equal("Item/BLUEKEY", Play.Shows("BaseLayer"));
        Assert.Equal("Icon/BLUEKEY", Play.Shows("ItemBoxImage1"));
        Assert.True(Play.Played("get"));
        // The first Return leaves the item view, the second the close-up.
        Play.Press("Return");
        Play.Press("Return");
        // A first press on a box makes its item hotItemName; a second press on the selected box
        // views the item and sets the box back to the plain sprite.
        Play.Press("ItemBox1");
        Assert.Equal("ItemBoxSelected", Play.Shows("ItemBox1"));
        Assert.Equal("BLUEKEY", Play.Game.hotItemName);
        Play.Press("ItemBox1");
        Assert.Equal("Item/BLUEKEY", Play.Shows("BaseLayer"));
        Assert.Equal("ItemBox", Play.Shows("ItemBox1"));
    }

    [Fact]
    public void WithMoreThanSevenItemsTheArrowsPageTheBox()
    {
        Play.NewGame();
        // Eight items overflow the box: slots 1 to 6 show the first six and slot 7 holds a right
        // arrow in place of the seventh.
        Play.Give("BLUEKEY", "CAMERA", "COIN", "FOOT", "HAMMER", "HEAD", "NOTE2", "NOTE");
        Assert.Equal("Icon/HEAD", Play.Shows("ItemBoxImage6"));
        Assert.Equal("Icon/RightArrow", Play.Shows("ItemBoxImage7"));
        // The next page has a left arrow in slot 1 and the two items left, NOTE2 and NOTE, in
        // slots 2 and 3, so slot 4 stays empty; the left arrow pages back.
        Play.Press("ItemBox7");
        Assert.Equal("Icon/LeftArrow", Play.Shows("ItemBoxImage1"));
        Assert.Equal("Icon/NOTE2", Play.Shows("ItemBoxImage2"));
        Assert.Equal("Icon/NOTE", Play.Shows("ItemBoxImage3"));
        Assert.Null(Play.Shows("ItemBoxImage4"));
        Play.Press("ItemBox1");
        Assert.Equal("Icon/BLUEKEY", Play.Shows("ItemBoxImage1"));
    }

    [Fact]
    public void AKeyOpensItsDoorAndTheWrongItemLeavesItLocked()
    {
        GameController game = Play.NewGame();
        Play.Give("BLUEKEY", "FOOT");
        Play.Press("GoLeft");
        Play.Press("GoLeft");
        Play.Press("ItemBox2");
        // With FOOT selected from box 2, tapping the 1S door plays the locked sound and the door
        // stays locked.
        Play.Tap(300f, 600f);
        Play.Wait(1.1f);
        Assert.True(Play.Played("lockedDoor"));
        Assert.True(game.blueDoorLock);
        Play.Press("ItemBox1");
        Play.Tap(300f, 600f);
        Play.Wait(1.1f);
        // BLUEKEY opens the door, 1S shows open and the key is used up, so FOOT moves from box 2
        // into box 1.
        Assert.False(game.blueDoorLock);
        Assert.Equal("Room/1S_OPEN", Play.Shows("BaseLayer"));
        Assert.Equal("Icon/FOOT", Play.Shows("ItemBoxImage1"));
    }

    [Fact]
    public void HeadViewedWithFootSelectedMakesTheHammerAndReadingTheNoteGivesNote2()
    {
        Play.NewGame();
        Play.Give("FOOT", "HEAD");
        Play.Press("ItemBox2");
        Play.Press("ItemBox2");
        // With HEAD in view, selecting FOOT and tapping the view combines them into HAMMER, which
        // takes box 1 and leaves box 2 empty.
        Play.Press("ItemBox1");
        Play.Tap(300f, 700f);
        Assert.Equal("Item/HAMMER", Play.Shows("BaseLayer"));
        Assert.Equal("Icon/HAMMER", Play.Shows("ItemBoxImage1"));
        Assert.Null(Play.Shows("ItemBoxImage2"));

        // NOTE lands in box 2 behind HAMMER; viewing it and tapping turns it into NOTE2, plays the
        // paper sound and stores 9 under the NOTE key.
        Play.Give("NOTE");
        Play.Press("ItemBox2");
        Play.Press("ItemBox2");
        Play.Tap(300f, 700f);
        Assert.Equal("Item/NOTE2", Play.Shows("BaseLayer"));
        Assert.True(Play.Played("paper"));
        Assert.Equal(9, PlayerPrefs.GetInt("NOTE"));
    }

    [Fact]
    public void TheChairMovesOnTheTenthPush()
    {
        GameController game = Play.NewGame();
        // Nine pushes bring chairPosition to 9 with the chair still drawn; the tenth, followed by
        // a one-second wait, sets chairGadget and clears the chair from 1N.
        for (int i = 0; i < 9; i++)
        {
            Play.Tap(300f, 600f);
        }
        Assert.Equal(9, game.chairPosition);
        Assert.Equal("Room/1N_CHAIR1", Play.Shows("BaseLayer"));
        Play.Tap(300f, 600f);
        Play.Wait(1f);
        Assert.True(game.chairGadget);
        Assert.Equal("Room/1N", Play.Shows("BaseLayer"));
        // With the chair gone, the same spot plays the locked-door sound.
        Play.Tap(300f, 600f);
        Assert.True(Play.Played("lockedDoor"));
    }

    [Fact]
    public void TheRobotGivesTheOrangeKeyAfterItsEyeSequence()
    {
        GameController game = Play.NewGame();
        game.sceneName = "ROBOT";
        game.SetScene();
        // Before the eye sequence a tap on the robot gives nothing.
        Play.Tap(300f, 630f);
        Assert.Null(Play.Shows("ItemBoxImage1"));
        // These seven taps along y 800 leave robotGadget false; the eighth at x 400 completes the
        // sequence, and after two seconds the key shows and the next tap takes it.
        Play.TapAlong(800f, 200f, 400f, 200f, 200f, 400f, 200f, 200f);
        Assert.False(game.robotGadget);
        Play.Tap(400f, 800f);
        Play.Wait(2f);
        Assert.True(game.robotGadget);
        Assert.Equal("CloseUp/ROBOT_KEY", Play.Shows("BaseLayer"));
        Play.Tap(300f, 630f);
        Assert.Equal("Icon/ORANGEKEY", Play.Shows("ItemBoxImage1"));
    }

    [Fact]
    public void TheCupsHideTheNoteOnceTheFruitsHaveFallen()
    {
        GameController game = Play.NewGame();
        game.sceneName = "DESK";
        // The same seven-tap order does nothing while fruitsGadget is false and hides the note
        // under the cups once it is true.
        float[] order = { 500f, 300f, 500f, 100f, 500f, 300f, 500f };
        Play.TapAlong(640f, order);
        Assert.False(game.cupGadget);
        game.fruitsGadget = true;
        Play.TapAlong(640f, order);
        Assert.True(game.cupGadget);
        Assert.Equal("CloseUp/DESK_NOTE", Play.Shows("BaseLayer"));
        Play.Tap(500f, 640f);
        Assert.Equal("Item/NOTE", Play.Shows("BaseLayer"));
    }

    [Fact]
    public void TheDrawerOpensOnCode8174Only()
    {
        GameController game = Play.NewGame();
        game.sceneName = "DRAWER";
        // Opening with every wheel at zero keeps drawerLock set.
        Play.Tap(350f, 945f);
        Play.Wait(2f);
        Assert.True(game.drawerLock);
        // Dial turns the third wheel seven steps, so overlay 3 shows NUM3_7, and with 8174 the
        // next open unlocks the drawer onto the head.
        Play.Dial(8, 1, 7, 4);
        Assert.Equal("CloseUp/NUM3_7", Play.Shows("OverLay3"));
        Play.Tap(350f, 945f);
        Play.Wait(2f);
        Assert.False(game.drawerLock);
        Assert.Equal("CloseUp/DRAWEROPEN_HEAD", Play.Shows("BaseLayer"));
        Play.Tap(300f, 700f);
        Assert.Equal("Icon/HEAD", Play.Shows("ItemBoxImage1"));
    }

    [Fact]
    public void TheArcadeTakesTheCoinAndGivesItBackAfterFiveMoves()
    {
        GameController game = Play.NewGame();
        Play.Give("COIN");
        game.sceneName = "GAME";
        // The first tap leaves gameProcess at 0; the coin, selected from box 1 and put in at (485,
        // 655), leaves box 1 empty.
        Play.Tap(300f, 480f);
        Play.Wait(1f);
        Assert.Equal(0, game.gameProcess);
        Play.Press("ItemBox1");
        Play.Tap(485f, 655f);
        Assert.Null(Play.Shows("ItemBoxImage1"));
        // Five moves, each followed by a two-second wait, end the game: gameGadget is set, the
        // gameOver sound plays and the GAME6 close-up hands the coin back.
        foreach (float x in new[] { 150f, 300f, 450f, 300f, 300f })
        {
            Play.Tap(x, 480f);
            Play.Wait(2f);
        }
        Assert.True(game.gameGadget);
        Assert.True(Play.Played("gameOver"));
        Assert.Equal("CloseUp/GAME6", Play.Shows("BaseLayer"));
        Play.Tap(485f, 655f);
        Assert.Equal("Icon/COIN", Play.Shows("ItemBoxImage1"));
    }

    [Fact]
    public void ThePhotoShowsTheViewItWasTakenOf()
    {
        Play.NewGame();
        Play.Give("CAMERA");
        Play.Press("GoRight");
        Play.Press("ItemBox1");
        // Using the camera on 1E plays the camera sound; after a turn to 1S, viewing the camera
        // and tapping it shows 1E with the frame overlay.
        Play.Tap(300f, 700f);
        Assert.True(Play.Played("camera"));
        Play.Wait(1f);
        Play.Press("GoRight");
        Play.Press("ItemBox1");
        Play.Press("ItemBox1");
        Assert.Equal("Item/CAMERA", Play.Shows("BaseLayer"));
        Play.Tap(300f, 700f);
        Assert.Equal("Room/1E", Play.Shows("BaseLayer"));
        Assert.Equal("Item/PHOTOFRAME", Play.Shows("OverLay9"));
    }
}
