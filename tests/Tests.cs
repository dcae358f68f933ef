/*
 * Checks three UI flows against the stubbed store and ad callbacks, turning each static outcome
 * flag on only around the call that needs it. xUnit runs the constructor before every test, so
 * each test gets a new GamePlay with zero balls.
 */
#:package xunit.v3@3.2.2
#:project ../src/Game.csproj
using TMPro;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

public class Jobs
{
    public Jobs()
    {
        new GamePlay { backgrounds = new[] { new Sprite() } };
        new InApp();
    }

    [Fact]
    public void PopupShowsLivesAndBuysThemOnlyWhenPaid()
    {
        var bar = new LivesBar { shadow = new Image(), canvasGroup = new CanvasGroup(), livesCount = new TextMeshProUGUI() };
        bar.Show();
        Assert.Equal("5", bar.livesCount.text);
        bar.BuyMoreLives();
        // Store.paid is still false, so the callback reports failure and lives stay 5; once paid,
        // 5 + 5 gives 10.
        Assert.Equal(5, Main.lives);
        Store.paid = true;
        bar.BuyMoreLives();
        // Reset straight after the call so the flag cannot change the outcome of other tests.
        Store.paid = false;
        Assert.Equal(10, Main.lives);
    }

    [Fact]
    public void BackgroundAsksForAVideoOnlyWhileLockedByAnAd()
    {
        var button = new BackgroundButton { title = new TextMeshProUGUI(), background = new Image(), padlock = new Image(), setter = new Image(), levelUnlocked = 3 };
        button.gameObject.SetActive(true);
        Assert.Same(GamePlay.Instance.backgrounds[0], button.background.sprite);
        button.Locked();
        Assert.Equal("Level 3", button.title.text);
        Assert.False(button.ShouldWatchRV());
        // -1 marks a button locked by an ad rather than by a level, the only case that asks for a
        // video.
        button.levelUnlocked = -1;
        Assert.True(button.ShouldWatchRV());
        button.Unlock();
        Assert.False(button.ShouldWatchRV());
    }

    [Fact]
    public void WatchRVAddsFiveBallsOnlyForAWatchedVideo()
    {
        var midGameUI = new MidGameUI { raycaster = new GraphicRaycaster() };
        midGameUI.WatchRV();
        // No video was watched, so no balls are added, yet the test still expects play to resume.
        Assert.Equal(0, GamePlay.Instance.balls);
        Assert.True(GamePlay.Instance.isPlaying);
        VoodooSauce.rewardedVideoWatched = true;
        midGameUI.gameObject.SetActive(true);
        midGameUI.WatchRV();
        VoodooSauce.rewardedVideoWatched = false;
        Assert.Equal(5, GamePlay.Instance.balls);
        Assert.False(midGameUI.raycaster.enabled);
    }
}
