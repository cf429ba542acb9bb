/*
 * Checks scene changes: the fade overlay, each menu button's pressed look and delayed load, the
 * splash movie's branch on AdsDisable, and the single music object kept across loads. Time passes
 * through wait lines, and loads are counted from the printed Loaded lines.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class SceneChangeTests : Play
{
    static Color Overlay()
    {
        return Find("AutoFade").guiTexture.color;
    }

    [Fact]
    public void FadeCoversTheLoadAndIgnoresASecondCall()
    {
        Load("Lev1");
        Run("touch Mainmenu", "wait 0.44");
        // Precision 1 compares after rounding to one decimal, so 0.44 seconds into the fade the
        // alpha sits near half.
        Assert.Equal(0.5f, Overlay().a, 1);
        Assert.True(Find("AutoFade").guiTexture.enabled);
        // This second press comes mid-fade and loads nothing: only Lev1 and MainMenu are loaded in
        // the end.
        Run("touch Playagain", "wait 0.6");
        Assert.Equal("MainMenu", Application.loadedLevelName);
        Assert.Equal(0.9f, Overlay().a, 1);
        Run("wait 1");
        Assert.Equal(0, Overlay().a);
        Assert.False(Find("AutoFade").guiTexture.enabled);
        Assert.Equal(2, Printed.Split("Loaded ").Length - 1);
    }

    public static IEnumerable<object[]> Buttons()
    {
        for (int level = 1; level <= 9; level++)
        {
            if (level < 9)
                yield return new object[] { level, "Nextlevel", "NL_C", "Lev" + (level + 1) };
            yield return new object[] { level, "Playagain", "PA_C", "Lev" + level };
        }
        yield return new object[] { 1, "Mainmenu", "Mainmenu_C", "MainMenu" };
        yield return new object[] { 1, "Back", "backb2", "MainMenu" };
        yield return new object[] { 1, "Home", "Home2", "LoadingScreenWithoutAds" };
    }

    [Theory]
    [MemberData(nameof(Buttons))]
    public void AButtonShowsItsPressedImageWhileHeldAndLoadsItsScene(int level, string button, string pressed, string scene)
    {
        Load("Lev" + level);
        GameObject b = Find(button);
        if (button == "Home")
            Run("touch Home");
        else
            b.SendMessage("OnMouseDrag");
        Assert.False(b.guiTexture.enabled);
        Assert.NotNull(Find(pressed));
        if (b.GetComponent<AudioSource>() != null)
            Assert.True(b.GetComponent<AudioSource>().enabled);
        Run("wait 1.1");
        if (button == "Home")
        {
            // Home loads on press.
            Assert.Equal(scene, Application.loadedLevelName);
            return;
        }
        Assert.Equal("Lev" + level, Application.loadedLevelName);
        // The full touch restores the button and loads its scene 1.1 seconds on.
        Run("touch " + button);
        Assert.True(b.guiTexture.enabled);
        Assert.Null(Find(pressed));
        if (b.GetComponent<AudioSource>() != null)
            Assert.False(b.GetComponent<AudioSource>().enabled);
        Run("wait 1.1");
        Assert.Equal(scene, Application.loadedLevelName);
    }

    [Theory]
    [InlineData(null, "LoadingScreen")]
    [InlineData(1, "LoadingScreenWithoutAds")]
    [InlineData(2, "Splash")]
    public void SplashPlaysTheMovieThenLoadsTheLoadingScreen(int? adsDisable, string scene)
    {
        // Unset AdsDisable leads to LoadingScreen, 1 to LoadingScreenWithoutAds, and 2 to no new
        // scene at all.
        if (adsDisable != null)
            PlayerPrefs.SetInt("AdsDisable", adsDisable.Value);
        Load("Splash");
        Assert.Contains("Movie: mitarengames.3gp", Printed);
        Run("wait 2.9");
        Assert.Equal("Splash", Application.loadedLevelName);
        Run("wait 0.2");
        Assert.Equal(scene, Application.loadedLevelName);
    }

    [Fact]
    public void OneMusicPlaysThroughEveryLoad()
    {
        Load("Splash");
        GameObject music = Find("Music");
        Load("Lev1");
        Run("touch Playagain", "wait 1.1");
        // Lev1 is loaded twice, by Load and by Playagain, yet the same single music object
        // remains.
        Assert.Equal(2, Printed.Split("Loaded Lev1").Length - 1);
        Assert.Same(music, Find("Music"));
        Assert.Single(Engine.objects, o => o.name == "Music");
    }
}
