/*
 * The information window and the hints behind an ad in Japanese mode.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts from Play.NewGame on its own temporary save, and every Tap or Press clears
/// Engine.reports, so each check of a report sees only the last action.
/// </summary>
public class InformationTests
{
    [Fact]
    public void TheWindowPagesTheHowToSwitchesLanguageOpensMoreAppsAndShowsTheInterstitialOnClose()
    {
        GameController game = Play.NewGame();
        Play.Press("Information");
        Assert.Equal("ETC/INFOLIST", Play.Shows("InformationWindow"));
        Assert.Null(Play.Shows("GoRight"));
        Play.Tap(230f, 605f);
        Assert.Equal("ETC/HOW1", Play.Shows("InformationWindow"));
        // Four more taps at the same spot step HOW1 to HOW5, and a fifth returns to the list.
        for (int i = 0; i < 4; i++)
        {
            Play.Tap(300f, 600f);
        }
        Assert.Equal("ETC/HOW5", Play.Shows("InformationWindow"));
        Play.Tap(300f, 600f);
        Assert.Equal("ETC/INFOLIST", Play.Shows("InformationWindow"));
        Play.Tap(370f, 755f);
        Assert.Equal("ETC/SELECTLANGUAGE", Play.Shows("InformationWindow"));
        // Picking the row at y 685 turns on Japanese mode and stores it under JAPANMODE as the
        // string "True", the same form NewGame writes with bool.ToString.
        Play.Tap(300f, 685f);
        Assert.True(game.japanMode);
        Assert.Equal("True", PlayerPrefs.GetString("JAPANMODE"));
        Play.Tap(370f, 605f);
        // Play.Tap clears Engine.reports first, so this finds only the url report raised by the
        // tap just before it.
        Assert.Contains(Engine.reports, r => r.StartsWith("url https://"));
        Play.Tap(500f, 880f);
        Assert.Null(Play.Shows("InformationWindow"));
        Assert.Equal("GoRight", Play.Shows("GoRight"));
        Assert.Contains(Engine.reports, r => r.StartsWith("ad interstitial"));

        Play.Press("Information");
        Play.Tap(230f, 755f);                             // the first tap after a close only redraws
        // This second tap at (230, 755) leaves Main for the Title scene.
        Play.Tap(230f, 755f);
        Assert.Equal("Title", Engine.sceneName);
    }

    [Fact]
    public void TheBirdOffersTheTipThatFitsTheProgressAfterAnAd()
    {
        // The bird panel only exists in Japanese mode, so the game starts with NewGame(true).
        GameController game = Play.NewGame(true);
        Play.Press("GoLeft");
        Play.Tap(300f, 600f);
        Play.Tap(300f, 600f);
        Assert.Equal("CloseUp/BIRD_O_PANEL", Play.Shows("BaseLayer"));
        // Tapping the panel sets nowTips to 1 and raises the Japanese tip-select alert; Right
        // declines it, closing the alert and returning to the west wall.
        Play.Tap(300f, 700f);
        Assert.Equal(1, game.nowTips);
        Assert.Equal("ETC/TIPSSELECT_J", Play.Shows("Alert"));
        Play.Press("Right");
        Assert.Null(Play.Shows("Alert"));
        Assert.Equal("Room/1W_OPEN", Play.Shows("BaseLayer"));

        // Setting chairGadget directly moves the progress on without ten chair pushes, so this
        // time Left accepts, a maio ad is reported and the tip window opens on TIPS0.
        game.chairGadget = true;
        Play.Tap(300f, 600f);
        Play.Tap(300f, 700f);
        Play.Press("Left");
        Assert.Contains(Engine.reports, r => r.StartsWith("ad maio"));
        Assert.Equal("Tips/TIPS0", Play.Shows("InformationWindow"));
        Play.Tap(300f, 600f);
        // The tip shown is TIPS2, the one that fits chairGadget being set, and the tap at (200,
        // 425) turns it to its answer page TIPS102.
        Assert.Equal("Tips/TIPS2", Play.Shows("InformationWindow"));
        Play.Tap(200f, 425f);
        Assert.Equal("Tips/TIPS102", Play.Shows("InformationWindow"));
        Play.Tap(500f, 880f);
        Assert.Null(Play.Shows("InformationWindow"));
        // Closing a tip window, unlike closing the information window, reports no interstitial.
        Assert.DoesNotContain(Engine.reports, r => r.StartsWith("ad interstitial"));
    }

    [Fact]
    public void ATipWithoutAnAnswerPageStaysAndEnglishModeHasNoPanel()
    {
        GameController game = Play.NewGame(true);
        game.nowTips = 1;
        // Setting nowTips and calling ShowTips opens the tip window directly, without the bird or
        // the ad.
        game.ShowTips();
        Play.Tap(300f, 600f);
        // TIPS1 has no answer page, so the tap at (200, 425) leaves it shown.
        Play.Tap(200f, 425f);
        Assert.Equal("Tips/TIPS1", Play.Shows("InformationWindow"));

        game = Play.NewGame();
        game.sceneName = "BIRD_O";
        // In English mode the bird close-up is BIRD_O with no panel, so the tap at (300, 700)
        // changes nothing and raises no alert.
        game.SetScene();
        Play.Tap(300f, 700f);
        Assert.Equal("CloseUp/BIRD_O", Play.Shows("BaseLayer"));
        Assert.Null(Play.Shows("Alert"));
    }
}
