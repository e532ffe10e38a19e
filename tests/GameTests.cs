/*
 * Runs the menu, volume, health, damage and player components against the stubs and asserts on
 * what they leave behind. The scene name, time scale, pause flag and quit flag are static, so they
 * carry over between tests.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
    [Fact]
    public void MenusLoadTheirScenesAndQuit()
    {
        // Time is frozen first so that the value 1 checked below can only have been set by
        // PlayGame.
        Time.timeScale = 0f;
        new MainMenu().PlayGame();
        Assert.Equal("Cutscene", SceneManager.LoadedScene);
        Assert.Equal(1f, Time.timeScale);
        new MainMenu().Settings();
        Assert.Equal("Settings", SceneManager.LoadedScene);
        new PauseMenu().QuitGame();
        Assert.Equal("MainMenu", SceneManager.LoadedScene);
        // The scene was left at MainMenu, so reading Settings shows that ChangeVolume loaded it
        // itself.
        new VolumeController().ChangeVolume();
        Assert.Equal("Settings", SceneManager.LoadedScene);
        new MainMenu().QuitGame();
        // No test resets this flag, so it stays true for the rest of the run.
        Assert.True(Application.QuitRequested);
    }

    [Fact]
    public void ResumeShowsPanelHidesButtonsAndRestartsTime()
    {
        var menu = new PauseMenu { UIPanel = new GameObject(), FirstButton = new GameObject(), SecondButton = new GameObject(), ThirdButton = new GameObject() };
        // The panel is hidden and the game paused first, so each change that Resume makes can be
        // seen.
        menu.UIPanel.SetActive(false);
        Time.timeScale = 0f;
        PauseMenu.GameIsPaused = true;
        menu.Resume();
        Assert.True(menu.UIPanel.activeSelf);
        Assert.False(menu.FirstButton.activeSelf || menu.SecondButton.activeSelf || menu.ThirdButton.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(PauseMenu.GameIsPaused);
    }

    [Fact]
    public void IconsShowHealthThroughDamageAndReset()
    {
        var health = new HealthController { playerHealth = 2, lives = new[] { new Image(), new Image(), new Image() } };
        health.UpdateHealth();
        // With health 2 and three icons, the first two icons are on and the third is off.
        Assert.Equal(new[] { true, true, false }, health.lives.Select(life => life.enabled));
        var damage = new DamageController { healthController = health };
        damage.Damage();
        // One Damage lowers the shown icons from two to one.
        Assert.Equal(new[] { true, false, false }, health.lives.Select(life => life.enabled));
        damage.ResetState(false);
        Assert.Equal(new[] { true, true, true }, health.lives.Select(life => life.enabled));
    }

    [Fact]
    public void GrowBodyPutsNewestSegmentFirstAndWaits()
    {
        var player = new PlayerController { segment = new Transform() };
        player.transform.position = new Vector3(1, 2, 0);
        // MoveNext runs the first routine up to its first yield, which leaves one segment in the
        // list.
        player.GrowBody().MoveNext();
        player.transform.position = new Vector3(3, 4, 0);
        var routine = player.GrowBody();
        routine.MoveNext();
        Assert.Equal(new WaitForSeconds(0.5f), routine.Current);
        Assert.Equal(2, player._segmentList.Count);
        // The later segment sits at index 0, and the template keeps the default origin because the
        // stub's Instantiate returns a new Transform.
        Assert.Equal(new Vector3(3, 4, 0), player._segmentList[0].position);
        Assert.Equal(new Vector3(0, 0, 0), player.segment.position);
    }
}
