using UnityEngine;
using UnityEngine.UI;

public class DamageController : MonoBehaviour
{
    public HealthController healthController;

    /// <summary>
    /// Damage takes one life and ResetState gives every life back; both update the life icons.
    /// </summary>
    public void Damage()
    {
        healthController.playerHealth--;
        healthController.UpdateHealth();
    }

    public void ResetState(bool isLevelClear)
    {
        healthController.playerHealth = healthController.lives.Length;
        healthController.UpdateHealth();
    }
}
