// Stand-in for the Unity engine: only the members this project calls.
using System.IO;

namespace UnityEngine {
    public class GameObject {
        public bool activeSelf { get; private set; } = true;
        public void SetActive (bool value) { activeSelf = value; }
    }

    public class MonoBehaviour {
        public GameObject gameObject { get; } = new GameObject ();
    }

    // Each pref lasts between runs in its own file in the working folder: KEY.pref.
    public static class PlayerPrefs {
        public static int GetInt (string key) => File.Exists (key + ".pref") ? int.Parse (File.ReadAllText (key + ".pref")) : 0;
        public static void SetInt (string key, int value) => File.WriteAllText (key + ".pref", value.ToString ());
    }
}
