/*
 * ChangeVolume only loads the Settings scene and changes no audio values.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class VolumeController : MonoBehaviour
{
    public void ChangeVolume()
    {
        SceneManager.LoadScene("Settings");
    }
}
