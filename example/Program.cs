// Does the engine's part: holds the scenes' components and runs the typed clicks and calls.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Health begins at 3 with three icons, and the status line prints on or off for each icon's
// enabled flag.
var mainMenu = new MainMenu();
// The status line reads activeSelf on all four objects, so each one gets a fresh GameObject here,
// which the stub starts as active.
var pauseMenu = new PauseMenu { UIPanel = new GameObject(), FirstButton = new GameObject(), SecondButton = new GameObject(), ThirdButton = new GameObject() };
var volume = new VolumeController();
var health = new HealthController { playerHealth = 3, lives = new[] { new Image(), new Image(), new Image() } };
var damage = new DamageController { healthController = health };
var player = new PlayerController { segment = new Transform() };
string line;
// Reads one command per line and stops when ReadLine returns null at end of input.
while ((line = Console.ReadLine()) != null)
{
    // Arguments are split on single spaces. A missing argument throws IndexOutOfRangeException and
    // a non-number throws FormatException, and nothing here catches either, so the loop ends. An
    // empty line gives one empty word and reaches default.
    var words = line.Split(' ');
    switch (words[0])
    {
        case "play": mainMenu.PlayGame(); break;
        case "settings": mainMenu.Settings(); break;
        case "quit": mainMenu.QuitGame(); break;
        case "resume": pauseMenu.Resume(); break;
        case "menu": pauseMenu.QuitGame(); break;
        case "volume": volume.ChangeVolume(); break;
        case "health": health.playerHealth = int.Parse(words[1]); health.UpdateHealth(); break;
        case "damage": damage.Damage(); break;
        case "reset": damage.ResetState(false); break;
        case "grow":
            player.transform.position = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
            // The enumerator is drained at once and each yielded value is discarded, so a yielded
            // WaitForSeconds causes no delay.
            for (var routine = player.GrowBody(); routine.MoveNext();)
            {
            }
            break;
        // continue skips the status line, so unknown input prints only this message.
        default: Console.WriteLine($"unknown command: {line}"); continue;
    }
    Console.WriteLine($"scene {SceneManager.LoadedScene}, time {Time.timeScale}, paused {PauseMenu.GameIsPaused}, panel {pauseMenu.UIPanel.activeSelf}, buttons {pauseMenu.FirstButton.activeSelf} {pauseMenu.SecondButton.activeSelf} {pauseMenu.ThirdButton.activeSelf}, quit {Application.QuitRequested}"
        + $", lives {string.Join(" ", health.lives.Select(life => life.enabled ? "on" : "off"))}, segments {string.Join(" ", player._segmentList.Select(segment => segment.position))}");
}
