using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
    /// <summary>
    /// Each call makes a fresh GameObject, so SendMessage on it reaches only this component unless
    /// more are added, as MouseCursor does.
    /// </summary>
    static T Make<T>() where T : Component, new() => new GameObject().AddComponent<T>();

    [Fact]
    public void CookieCounter()
    {
        var lul = Make<LuL>();
        var text = Make<Text>();
        lul.CookieDisplay = text.gameObject;
        // CookieCount is static and can hold clicks from earlier tests, so the expected text is
        // built from this snapshot plus the two clicks.
        int before = LuL.CookieCount;
        Make<Cookies>().ClickTheButton();
        Make<Cookies>().ClickTheButton();
        lul.gameObject.SendMessage("Update");
        Assert.Equal("Cookies:" + (before + 2), text.text);
    }

    [Theory]
    [InlineData("AutoClickUpgrade", 2, 10)]
    [InlineData("UpgradeZuUnia", 3, 20)]
    [InlineData("Boom", 4, 30)]
    [InlineData("Broken", 5, 40)]
    public void ClicksAndUpgrades(string upgrade, int price, int perSecond)
    {
        var clicks = Make<Clicks>();
        clicks.ClicksTotalText = Make<Text>();
        (clicks.MinimumClicksToUnlock, clicks.MinimumToUnlockTheUIVerSal, clicks.MinimuForBom, clicks.MinimumforBroken) = (2, 3, 4, 5);
        (clicks.autoClicksPerSecond, clicks.SuperClicks, clicks.clicksForBoom, clicks.BrokenClicks) = (10, 20, 30, 40);
        Time.deltaTime = 1;
        clicks.AddClicks();
        // With only 1 click, below every price from 2 to 5, the upgrade attempt must leave the
        // shown total at 1.
        clicks.gameObject.SendMessage(upgrade);
        clicks.Update();
        Assert.Equal("1", clicks.ClicksTotalText.text);
        for (int i = 0; i < 9; i++)
        {
            clicks.AddClicks();
        }
        clicks.gameObject.SendMessage(upgrade);
        clicks.gameObject.SendMessage(upgrade);
        clicks.Update();
        // After 9 more clicks the total is 10 and the upgrade is sent twice, yet the expectation
        // is one purchase plus one second of its rate: for AutoClickUpgrade 10 - 2 + 10 = 18.
        Assert.Equal((10 - price + perSecond).ToString(), clicks.ClicksTotalText.text);
    }

    [Fact]
    public void ChallengeCounter()
    {
        var callenge = Make<Callenge>();
        callenge.ClicksTotalText = Make<Text>();
        callenge.autoClicksPerSecond = 2;
        Time.deltaTime = 1.5f;
        callenge.gameObject.SendMessage("Update");
        // 2 per second over 1.5 seconds gives the expected "3".
        Assert.Equal("3", callenge.ClicksTotalText.text);
    }

    [Fact]
    public void SceneButtons()
    {
        // The test sets the build list itself because SceneManager's list and active index are
        // static.
        SceneManager.scenes = new() { "Menu", "CalmeLin", "Clicks", "Chalenge" };
        Make<Scenen>().SceneWechseln();
        Assert.Equal("Chalenge", SceneManager.GetActiveScene().name);
        Make<Scenenzu>().SceneWechseln2();
        Make<SceneWechsler>().SceneWechseln();
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        Make<Scenen>().SceneWechseln();
        Make<Scenenene>().SceneWechseln2();
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void QuitEndsPlay()
    {
        Make<Quit>().QuitGame();
        // isPlaying is static and stays false for the rest of the test run.
        Assert.False(Application.isPlaying);
    }

    [Fact]
    public void MouseCursor()
    {
        Camera.main = Make<Camera>();
        var renderer = Make<SpriteRenderer>();
        var mouse = renderer.gameObject.AddComponent<Mouse>();
        mouse.CustomCursor = new Sprite();
        Input.mousePosition = new Vector3(800, 600, 0);
        mouse.gameObject.SendMessage("Start");
        mouse.gameObject.SendMessage("Update");
        Assert.False(Cursor.visible);
        Assert.Same(mouse.CustomCursor, renderer.sprite);
        // With the default camera at the origin, orthographicSize 5 and an 800 by 600 screen,
        // scale is 10/600; x = (800 - 400) * 10/600 = 6.7 and y = (600 - 300) * 10/600 = 5.0.
        Assert.Equal("(6.7, 5.0, 0.0)", mouse.transform.position.ToString());
    }

    [Fact]
    public void Background()
    {
        Camera.main = Make<Camera>();
        var background = Make<Hintergrund2>();
        background.gameObject.SendMessage("Start");
        // These match the default camera's view: height 2 * 5 = 10, width 10 * 800/600 = 13.3.
        Assert.Equal("(13.3, 10.0, 0.0)", background.transform.localScale.ToString());
    }
}
