/*
 * Holds a screen Image and an array of story sprites, without behaviour.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SceneScroller : MonoBehaviour
{
    public Image screen;
    
    public Sprite[] story;

}
