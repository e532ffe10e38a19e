/*
 * Resume shows UIPanel, hides the three buttons, restores normal time and clears the static paused
 * flag; QuitGame loads the MainMenu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PauseMenu : MonoBehaviour
{
    /// <summary>
    /// Static, so any script can read it without a reference, and it keeps its value across scene
    /// loads.
    /// </summary>
    public static bool GameIsPaused = false;
    public GameObject pauseMenuUI;
    public GameObject FirstButton;
    public GameObject SecondButton;
    public GameObject ThirdButton;
    public GameObject UIPanel;

    public void Resume()
    {

        UIPanel.SetActive(true);
        FirstButton.SetActive(false);
        SecondButton.SetActive(false);
        ThirdButton.SetActive(false);
        Time.timeScale = 1f;
        GameIsPaused = false;
    }

    public void QuitGame()
    {
        SceneManager.LoadScene("MainMenu");
    }

}
