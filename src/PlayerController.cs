/*
 * GrowBody clones the segment prefab at the player's position and puts it at the front of the
 * segment list.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PlayerController : MonoBehaviour
{
    public float speed;
    public List<Transform> _segmentList = new List<Transform>();
    [HideInInspector] public GameObject lastVisitedCheckpoint;
    public Transform segment;
    
    public IEnumerator GrowBody()
    {
        var newSegment = Instantiate(segment, transform.position, Quaternion.identity);
        _segmentList.Insert(0, newSegment);
        // Run it through StartCoroutine; this wait comes after the segment is added, so it only
        // delays the coroutine's end.
        yield return new WaitForSeconds(0.5f);
    }
}
