/*
 * Holds a single public speed value and defines no behaviour.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour
{
    public float speed;
}
