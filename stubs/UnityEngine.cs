// Stands in for the Unity engine.
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// Has no members here, and nothing calls Start or Update on subclasses as Unity does;
    /// Garage.Open invokes them itself.
    /// </summary>
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public static class PlayerPrefs
    {
        public static string GetString(string key)
        {
            return File.Exists("PlayerPrefs/" + key) ? File.ReadAllText("PlayerPrefs/" + key) : "";
        }

        public static float GetFloat(string key)
        {
            float.TryParse(GetString(key), out var value);
            return value;
        }

        public static int GetInt(string key)
        {
            int.TryParse(GetString(key), out var value);
            return value;
        }

        public static void SetString(string key, string value)
        {
            Directory.CreateDirectory("PlayerPrefs");
            File.WriteAllText("PlayerPrefs/" + key, value);
        }

        public static void SetFloat(string key, float value)
        {
            SetString(key, value.ToString());
        }

        public static void SetInt(string key, int value)
        {
            SetString(key, value.ToString());
        }
    }
}

namespace UnityEngine.SceneManagement
{
}
