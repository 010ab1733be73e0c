// Does the engine's part: builds the scene, calls Start and presses the buttons.
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Scene {
    public static string Play (params string[] buttons) {
        var type = typeof (ingame_tutorial);
        var tutorial = new ingame_tutorial ();
        // Every public field of ingame_tutorial gets its own new GameObject, set inactive, so all
        // panels start hidden before Start runs.
        var panels = type.GetFields ();
        foreach (var field in panels) {
            var panel = new GameObject ();
            panel.SetActive (false);
            field.SetValue (tutorial, panel);
        }
        // Shown labels a step and appends the field name of each active panel; it lists nothing
        // while the tutorial's own gameObject is inactive.
        string Shown (string name) => name + ":" + string.Concat (panels
            .Where (f => tutorial.gameObject.activeSelf && ((GameObject) f.GetValue (tutorial)).activeSelf)
            .Select (f => " " + f.Name)) + "\n";
        // Start is a non-public instance method, hence the binding flags.
        type.GetMethod ("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke (tutorial, null);
        var text = Shown ("Start");
        foreach (var button in buttons) {
            type.GetMethod (button).Invoke (tutorial, null);
            text += Shown (button);
        }
        return text;
    }

    static void Main (string[] args) => System.Console.Write (Play (args));
}
