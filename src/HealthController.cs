/*
 * Shows remaining lives by enabling the first playerHealth icons in lives and hiding the rest each
 * time UpdateHealth runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class HealthController : MonoBehaviour
{
    public int playerHealth;
    [SerializeField] public Image[] lives;

    public void UpdateHealth()
    {
        for (int i = 0; i < lives.Length; i++)
        {
            // With three icons and health 2, icons 0 and 1 show; zero or negative health hides
            // all.
            if (playerHealth > i)
            {
                lives[i].enabled = true;
            }
            else
            {
                lives[i].enabled = false;
            }
        }
    }
}
