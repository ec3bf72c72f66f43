using System;
using System.Collections.Generic;
using System.IO;
using SDK;
using SDK.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// One class, so the tests that share the stand-ins' static state never run in parallel.
public class SplashTests
{
    static splControl Open(bool networkUp, string moreApp, bool answerAtOnce = false)
    {
        SDKStandIn.answerAtOnce = answerAtOnce;
        // The coroutines, the clock and loadedScene are all static, so each is cleared before the
        // splash opens, or an earlier test's state would leak in.
        MonoBehaviour.Reset();
        SceneManager.loadedScene = -1;
        SDKStandIn.networkUp = networkUp;
        SDKStandIn.moreApp = moreApp;
        // One stale entry lets a test tell a replaced list from a kept one.
        ConstantSdk.listMoreApp = new List<MoreAppObject> { new MoreAppObject { id = "old" } };
        var splash = new splControl { popupNetwork = new GameObject(), btnStartGame = new Button() };
        splash.SendMessage("Awake");
        splash.SendMessage("Start");
        return splash;
    }

    [Fact]
    public void FinishReplacesTheListShowsStartAppAndLoadsTheGame()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        var splash = Open(true, "[{\"icon\":\"i1\",\"name\":\"Sudoku\",\"id\":\"1\",\"package_name\":\"com.a\",\"url\":\"u1\"},{\"id\":\"2\",\"name\":\"Tiles\"}]");

        // At 0.1 s the SDK coroutine resumes and reports success, so the list and the start_app ad
        // are expected already.
        MonoBehaviour.Frame(0.1f);
        Assert.Contains("Interstitial shown: start_app", output.ToString());
        Assert.Collection(ConstantSdk.listMoreApp,
            app => Assert.Equal(("i1", "Sudoku", "1", "com.a", "u1"), (app.icon, app.name, app.id, app.package_name, app.url)),
            app => Assert.Equal(("", "Tiles", "2", "", ""), (app.icon, app.name, app.id, app.package_name, app.url)));
        // No scene at 0.4 s but scene 1 at 0.6 s, so the load falls between them.
        MonoBehaviour.Frame(0.3f);
        Assert.Equal(-1, SceneManager.loadedScene);
        MonoBehaviour.Frame(0.2f);
        Assert.Equal(1, SceneManager.loadedScene);
        // At 7.6 s, past the 7 s mark of the popup test, the popup stays hidden once the game has
        // loaded.
        MonoBehaviour.Frame(7);
        Assert.False(splash.popupNetwork.activeSelf);
    }

    [Fact]
    public void FinishInsideStartSdkAlsoLoadsTheGameAndStopsTheFallback()
    {
        // The finish arrives during Start itself, before any frame runs.
        var splash = Open(true, null, true);

        MonoBehaviour.Frame(0.5f);
        Assert.Equal(1, SceneManager.loadedScene);
        MonoBehaviour.Frame(7);
        Assert.False(splash.popupNetwork.activeSelf);
    }

    [Fact]
    public void NoListKeepsTheOldOne()
    {
        Open(true, null);
        var before = ConstantSdk.listMoreApp;

        MonoBehaviour.Frame(0.1f);
        MonoBehaviour.Frame(0.5f);
        // Same reference, not only equal contents: the seeded list object itself must survive.
        Assert.Same(before, ConstantSdk.listMoreApp);
        Assert.Equal(1, SceneManager.loadedScene);
    }

    [Fact]
    public void NetworkDownShowsThePopupAt7SecondsAndItsButtonLoadsTheGame()
    {
        var splash = Open(false, null);

        // Hidden at 6.9 s, shown at 7.1 s, and no scene loads on its own meanwhile.
        MonoBehaviour.Frame(0.1f);
        MonoBehaviour.Frame(6.8f);
        Assert.False(splash.popupNetwork.activeSelf);
        MonoBehaviour.Frame(0.2f);
        Assert.True(splash.popupNetwork.activeSelf);
        Assert.Equal(-1, SceneManager.loadedScene);
        splash.btnStartGame.onClick.Invoke();
        Assert.Equal(1, SceneManager.loadedScene);
    }
}
