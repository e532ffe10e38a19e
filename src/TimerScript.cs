/*
 * Holds a reference to a TextMeshPro UI text element, without behaviour.
 */
using TMPro;
using UnityEngine;

public class TimerScript : MonoBehaviour
{
    public TextMeshProUGUI timerText;
}
