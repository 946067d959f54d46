/*
 * The whole escape, tapped through from a new game to the ending, the thank-you and a fresh Title.
 */
using UnityEngine;
using Xunit;

public class EscapeTests
{
    private static void TakeWith(float x, float y, float takeX, float takeY)
    {
        Play.Tap(x, y);
        Play.Tap(takeX, takeY);
        Play.Press("Return");
        Play.Press("Return");
    }

    private static void Use(int box, float x, float y)
    {
        Play.Press("ItemBox" + box);
        Play.Tap(x, y);
        Play.Wait(2f);
    }

    private static void Turn(string button, int times)
    {
        for (int i = 0; i < times; i++)
        {
            Play.Press(button);
        }
    }

    [Fact]
    public void FromANewGameThroughEveryPuzzleToTheEnding()
    {
        GameController game = Play.NewGame();
        for (int i = 0; i < 10; i++)
        {
            Play.Tap(300f, 600f);
        }
        Play.Wait(1f);
        Turn("GoRight", 1);
        TakeWith(450f, 600f, 300f, 700f);                 // 1E: the blue key in the frame
        Turn("GoRight", 1);
        Play.Tap(470f, 850f);                             // 1S: the chair's foot falls off
        Play.Wait(1f);
        TakeWith(450f, 600f, 300f, 700f);                 // the foot
        TakeWith(450f, 600f, 300f, 700f);                 // the camera in the dustbox
        Use(1, 300f, 600f);                               // the blue door
        Play.Tap(300f, 700f);                             // the robot
        Play.TapAlong(800f, 200f, 400f, 200f, 200f, 400f, 200f, 200f, 400f);
        Play.Wait(2f);
        TakeWith(300f, 630f, 300f, 630f);                 // the orange key from its mouth
        Turn("GoRight", 1);
        TakeWith(185f, 495f, 300f, 700f);                 // 1W: the coin on the floor
        Turn("GoRight", 1);
        Use(4, 300f, 600f);                               // 1N: the orange door
        Play.Tap(300f, 600f);
        Assert.Equal("2N", game.directionName);
        Turn("GoRight", 1);
        Play.Tap(375f, 700f);                             // 2E: the supplement in the drawers
        TakeWith(300f, 700f, 300f, 700f);
        Play.Tap(170f, 540f);                             // into the pot
        Use(4, 300f, 700f);
        Play.Press("Return");
        Turn("GoRight", 2);                               // the fruits fall
        Play.Tap(300f, 600f);                             // 2W: the cups
        Play.TapAlong(640f, 500f, 300f, 500f, 100f, 500f, 300f, 500f, 500f);
        Play.Tap(300f, 700f);                             // reading the note gives NOTE2
        Play.Press("Return");
        Play.Press("Return");
        Turn("GoLeft", 1);
        Play.Tap(470f, 695f);                             // 2S: the wall numbers through NOTE2
        Play.Press("ItemBox4");
        Play.Tap(300f, 700f);
        Play.Tap(300f, 700f);
        Assert.True(game.noteGadget);
        Play.Press("Return");
        Play.Press("Return");
        Turn("GoLeft", 1);
        Play.Tap(375f, 520f);                             // 2E: the drawer code
        Play.Dial(8, 1, 7, 4);
        Play.Tap(350f, 945f);
        Play.Wait(2f);
        Play.Tap(300f, 700f);                             // the head
        Play.Press("ItemBox3");
        Play.Tap(300f, 700f);                             // with the foot: the hammer
        Play.Press("Return");
        Play.Press("Return");
        Turn("GoLeft", 1);
        Play.Tap(300f, 600f);                             // 2N: the barrel
        Use(3, 300f, 700f);
        Play.Press("Return");
        TakeWith(160f, 445f, 300f, 700f);                 // the purple key
        Turn("GoRight", 2);
        Play.Tap(300f, 600f);                             // 2S: back to 1S
        Turn("GoLeft", 1);
        Use(4, 300f, 600f);                               // 1E: the purple door
        Play.Tap(300f, 600f);                             // the arcade game
        Use(2, 485f, 655f);
        for (int i = 0; i < 5; i++)
        {
            Play.Tap(300f, 480f);
            Play.Wait(2f);
        }
        Assert.True(game.gameGadget);
        Play.Tap(485f, 655f);
        Play.Press("Return");
        Play.Press("Return");
        foreach (string turn in new[] { "GoRight", "GoRight", "GoRight", "GoRight", "GoRight", "GoLeft", "GoLeft", "GoLeft" })
        {
            Play.Press(turn);                             // the doors in the order of the game
            Play.Tap(300f, 600f);
        }
        Play.Wait(2f);
        Assert.True(game.escapeGadget);
        Play.Press("ItemBox3");
        for (int i = 0; i < 5; i++)
        {
            Play.Tap(300f, 600f);                         // the hammer breaks the door
        }
        Assert.True(game.endFlag);
        Play.Wait(12f);
        Assert.Equal("ETC/ENDSCENE", Play.Shows("EndScene"));
        Assert.Equal(-20f, GameObject.Find("EndScene").transform.position.y);
        Assert.Equal("ETC/THANKYOU", Play.Shows("ThankYou"));
        Play.Press("Information");
        Play.Tap(230f, 755f);
        Assert.Equal("Title", Engine.sceneName);
        Play.Wait(0.1f);
        Assert.Equal(0, Play.Title.chapterNum);
        Assert.Null(Play.Shows("OW2"));
    }
}
