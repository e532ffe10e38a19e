// A plain stand-in for Unity and TextMeshPro, with only the members that are used.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public Transform transform = new Transform();

        /// <summary>
        /// Unity's Instantiate returns a clone of the original. This stub ignores original and
        /// rotation and returns a new Transform that has only the given position.
        /// </summary>
        public static Transform Instantiate(Transform original, Vector3 position, Quaternion rotation)
        {
            return new Transform { position = position };
        }
    }

    public class Transform
    {
        public Vector3 position;
    }

    public record struct Vector3(float x, float y, float z);

    public struct Quaternion
    {
        public static Quaternion identity;
    }

    public class GameObject
    {
        public bool activeSelf = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    /// <summary>
    /// As a record, this type compares by its seconds value. Unity's WaitForSeconds is a class that
    /// compares by reference, so the Assert.Equal in GameTests holds only here.
    /// </summary>
    public record WaitForSeconds(float seconds);

    public static class Time
    {
        public static float timeScale = 1f;
    }

    public static class Application
    {
        public static bool QuitRequested;

        /// <summary>
        /// Unity closes the player here. This stub only sets a flag.
        /// </summary>
        public static void Quit()
        {
            QuitRequested = true;
        }
    }

    public record Sprite;

    public class SerializeField : Attribute
    {
    }

    public class HideInInspector : Attribute
    {
    }
}

namespace UnityEngine.UI
{
    public class Image
    {
        public bool enabled = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string LoadedScene;

        /// <summary>
        /// Unity loads the named scene. This stub only records its name.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            LoadedScene = sceneName;
        }
    }
}

namespace TMPro
{
    public record TextMeshProUGUI;
}
