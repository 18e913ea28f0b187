/*
 * Drives BtnScript and BackBtn through the stub engine and checks the active scene, the saved
 * prefs and the ad lines printed to the console. Each test reads only the console text written
 * since its own constructor ran, while prefs, the active scene and the one shared BackBtn carry
 * over from earlier tests.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// Scene, prefs, BackBtn's statics and Console are shared, so the tests stay in one class and run one
// at a time, each loading the scene it needs first.
public class JobTests
{
    private static BackBtn back;
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets an empty writer that the
    /// constructor makes the console's output.
    /// </summary>
    private StringWriter output = new StringWriter();

    // The back button stands in every scene.
    static JobTests()
    {
        back = new BackBtn();
    }

    public JobTests()
    {
        Console.SetOut(output);
    }

    private static void Click(int playerColor)
    {
        BtnScript button = new BtnScript();
        button.playerColor = playerColor;
        button.OnMouseDownEventTrigger();
    }

    private int Count(string line)
    {
        // Splitting on the text gives one more piece than it has matches: "a X b X c" split on "X"
        // gives three pieces, so the count is 2.
        return output.ToString().Split(line).Length - 1;
    }

    [Fact]
    public void PlayOnTheMenuOpensColourChoice()
    {
        SceneManager.LoadScene(0);
        Click(9);
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void ColourOpensOnlyFromTopLevel()
    {
        SceneManager.LoadScene(1);
        PlayerPrefs.SetInt("TopLevel", 1);
        PlayerPrefs.SetInt("playerColor", 0);
        // With TopLevel 1, colour 3 leaves scene 1 and the saved colour as they were, while colour
        // 2 moves to scene 2 and saves 2.
        Click(3);
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        Assert.Equal(0, PlayerPrefs.GetInt("playerColor"));
        Click(2);
        Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
        Assert.Equal(2, PlayerPrefs.GetInt("playerColor"));
    }

    [Fact]
    public void BannerHiddenOnMenuShownLater()
    {
        SceneManager.LoadScene(0);
        Assert.Equal(1, Count("Banner hidden"));
        SceneManager.LoadScene(3);
        Assert.Equal(1, Count("Banner shown"));
        Assert.True(Count("Banner loaded") <= 1);
    }

    [Fact]
    public void BackShowsAdFromLevelsAndQuitsOnMenu()
    {
        SceneManager.LoadScene(3);
        back.GoBackClick();
        back.GoBackClick();
        Assert.Equal(2, Count("Interstitial shown"));
        // A third back shows no interstitial and lands on menu scene 0 without quitting; only the
        // next back, from the menu, quits.
        back.GoBackClick();
        Assert.Equal(2, Count("Interstitial shown"));
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
        Assert.False(Application.hasQuit);
        back.GoBackClick();
        Assert.True(Application.hasQuit);
    }
}
