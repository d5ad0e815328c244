// Does Unity's part for the scene "main": builds it as the Unity scene holds it, runs frames,
// turns typed actions into input and prints the screen.
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Drives the scene from the console: Main reads one action per line, Act turns it into one frame
/// of input or a call on the story, Settle plays on until timed calls go quiet, and Screen prints
/// the resulting state.
/// </summary>
public static class Program {
    /// <summary>
    /// Every frame the program runs has this length, so 60 frames make one second of game time.
    /// </summary>
    public const float frame = 1f / 60f;

    public static void Main() {
        Start();
        Console.Write(Screen());
        string action;
        // ReadLine returns null at the end of input, which ends the loop; trimming keeps stray
        // spaces from making a known action unknown.
        while ((action = Console.ReadLine()) != null) {
            if (Act(action.Trim())) {
                Console.Write(Screen());
            }
            else {
                // Act returns false only for an unknown action, and then no frame runs and the
                // screen is not reprinted.
                Console.WriteLine("actions: click, enter, ctrl, right, yes, no");
            }
        }
    }

    // Hands Resources the two black covers and SceneManager the builder of "main", then plays it.
    public static void Start() {
        // Cover puts each object into the scene, so Resources.Add must take it out again; it only
        // reappears as a copy named with "(Clone)" once it is loaded and instantiated.
        Resources.Add("Prefabs/kuroO", Cover("kuroO").AddComponent<Fadeout>().gameObject);
        Resources.Add("Prefabs/kuroI", Cover("kuroI").AddComponent<Fadein>().gameObject);
        SceneManager.Add("main", BuildMain);
        // LoadScene only records the name; the first Engine.Frame builds the scene, after clearing
        // the objects and pending Invokes left over from any earlier run.
        SceneManager.LoadScene("main");
        Settle();
    }

    static GameObject Cover(string name) {
        GameObject cover = new GameObject(name);
        // The cover starts fully opaque black, with alpha 1.
        cover.AddComponent<SpriteRenderer>().color = new Color(0f, 0f, 0f, 1f);
        return cover;
    }

    // The scene "main", with the fields of the story filled in as the inspector does.
    static void BuildMain() {
        GameObject story = new GameObject("text");
        text t = story.AddComponent<text>();
        // Screen reads sources 0 to 3 by index as oto1 to oto4, so there must be at least four.
        for (int i = 0; i < 4; i++) {
            story.AddComponent<AudioSource>();
        }
        // Each public Text field of the story gets its own object named after the field, so Find
        // can reach it by that name; GameObject fields become empty objects with the field's name,
        // and fields of other types are left as they are.
        foreach (FieldInfo field in typeof(text).GetFields(BindingFlags.Public | BindingFlags.Instance)) {
            if (field.FieldType == typeof(Text)) {
                field.SetValue(t, new GameObject(field.Name).AddComponent<Text>());
            }
            else if (field.FieldType == typeof(GameObject)) {
                GameObject shown = new GameObject(field.Name);
                // Only "win" and "stob1" start active; every other object field, "senntaku" among
                // them, starts hidden.
                shown.SetActive(field.Name == "win" || field.Name == "stob1");
                field.SetValue(t, shown);
            }
        }
        new GameObject("panel").AddComponent<TextRiser>();
    }

    public static GameObject Find(string name) {
        // This returns the first live object with that name, or null; callers use the result
        // without checking it, so a name missing from the scene throws.
        return Engine.objects.FirstOrDefault(o => o.name == name);
    }

    // Plays one action, then runs frames until one second has passed with no Invoke pending.
    public static bool Act(string action) {
        text story = Find("text").GetComponent<text>();
        // Both are read before the action runs, so "yes" and "no" do nothing unless the choice
        // panel was showing.
        bool choosing = Find("senntaku").activeSelf;
        switch (action) {
            // Each key action is a single frame with that input pressed; Engine.Frame clears the
            // input afterwards, so it counts as exactly one press.
            case "click": Engine.Frame(frame, "mouse 0"); break;
            case "enter": Engine.Frame(frame, "return"); break;
            case "ctrl": Engine.Frame(frame, "left ctrl"); break;
            case "right": Engine.Frame(frame, "mouse 1"); break;
            case "yes": if (choosing) story.yes(); break;
            case "no": if (choosing) story.no(); break;
            default: return false;
        }
        // Even "yes" or "no" ignored while no panel is showing still settles and returns true.
        Settle();
        return true;
    }

    static void Settle() {
        // Each frame that ends with no Invoke pending adds 1/60 to quiet, and any pending Invoke
        // resets it to 0, so the loop stops after about 60 quiet frames in a row; while an Invoke
        // is always pending, it never stops.
        for (float quiet = 0f; quiet < 1f; quiet = Engine.invokePending ? 0f : quiet + frame) {
            Engine.Frame(frame);
        }
    }

    public static string Screen() {
        StringBuilder screen = new StringBuilder("----\n");
        if (Find("win").activeSelf) {
            // Empty lines are skipped, so an empty main1 prints nothing.
            foreach (string line in new[] { "neemu", "main1", "main2", "main3", "main4" }.Select(n => Find(n).GetComponent<Text>().text).Where(s => !string.IsNullOrEmpty(s))) {
                screen.AppendLine(line);
            }
        }
        else {
            screen.AppendLine("(window hidden)");
        }
        if (Find("senntaku").activeSelf) {
            screen.AppendLine("[yes] [no]");
        }
        screen.AppendLine("shown: " + string.Join(" ", Engine.objects.Where(o => (o.name.StartsWith("cg") || o.name.StartsWith("stob")) && o.activeSelf).Select(o => o.name)));
        // Only the copies of the covers are in the scene, so each one is listed until it is
        // destroyed at the end of a frame.
        foreach (GameObject cover in Engine.objects.Where(o => o.name.StartsWith("kuro"))) {
            screen.AppendLine(cover.name + " alpha " + cover.GetComponent<SpriteRenderer>().color.a.ToString("0.00"));
        }
        AudioSource[] sounds = Find("text").GetComponents<AudioSource>();
        // Source index i is printed as oto(i+1); for example, index 0 is oto1.
        screen.AppendLine("playing: " + string.Join(" ", Enumerable.Range(0, 4).Where(i => sounds[i].isPlaying).Select(i => "oto" + (i + 1))));
        return screen.ToString();
    }
}
