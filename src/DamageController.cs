using UnityEngine;
using UnityEngine.UI;

public class DamageController : MonoBehaviour
{
    /// <summary>
    /// Both methods are empty, so calling them currently has no effect on health or state.
    /// </summary>
    public void Damage()
    {
    }

    public void ResetState(bool isLevelClear)
    {
    }
}
