// The engine's part: builds each scene from the scripts in src/, runs frames in the engine's order
// and takes presses and shots. Engine scenes are not written, and the art is blank placeholders.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Host
{
    /// <summary>
    /// The index of a page fixes its icons as first = index * 12 + 1: Menu shows levels 1 to 12,
    /// Menu2 13 to 24 and Menu3 25 to 29.
    /// </summary>
    static readonly string[] menuScenes = { "Menu", "Menu2", "Menu3" };

    public string sceneName;
    public List<GameObject> objects = new List<GameObject>();
    /// <summary>The names of the clips played since the last Describe, taken after each run of frames.</summary>
    public readonly List<string> clips = new List<string>();
    /// <summary>
    /// A press waits here for the next Frame, which hands it to a single OnGUI pass and then clears
    /// it, so later frames of the same Settle never see it.
    /// </summary>
    Vector2? click;

    public Host(string firstScene)
    {
        // The list is static, so each new Host empties and refills it, which also puts back any
        // scene a test removed.
        Application.levelsInBuild.Clear();
        Application.levelsInBuild.AddRange(menuScenes.Concat(new[] { "Start", "preload" }));
        for (int n = 1; n <= 29; n++) Application.levelsInBuild.Add("level" + n);
        Load(firstScene);
        // Settle runs the first frame and follows any scene asked for meanwhile, so a Host started
        // on preload ends on the chosen level.
        Settle();
    }

    /// <summary>Clicks the centre of the button with this label that the last frame drew, the last drawn if several.</summary>
    public string Press(string label)
    {
        // With buttons Retry, Menu, Menu, Retry, Next, pressing Menu clicks the second Menu.
        var found = GUI.buttons.FindLastIndex(b => b.label == label);
        if (found < 0) return "no button " + label;
        Rect rect = GUI.buttons[found].rect;
        // Rects are already in screen pixels, and GUI.Button gives the click to the first drawn
        // button that holds this point.
        click = new Vector2(rect.x + rect.width / 2, rect.y + rect.height / 2);
        Settle();
        return null;
    }

    /// <summary>A shot lands on the object with this name.</summary>
    public string Shoot(string name)
    {
        // A destroyed target has left this list, so shooting it again returns an error.
        GameObject target = objects.Find(o => o.name == name);
        if (target == null) return "no object " + name;
        Call(new[] { target }, "OnMouseDown");
        Settle();
        return null;
    }

    public string Describe()
    {
        var lines = new List<string> { "scene: " + sceneName, "buttons: " + string.Join(", ", GUI.buttons.Select(b => b.label)) };
        Line(lines, "texts", Parts<GUIText>(t => t.text));
        Line(lines, "icons", Parts<GUITexture>(t => t.gameObject.name + "=" + t.texture.name));
        Line(lines, "clips", clips);
        Line(lines, "playing", Parts<Animation>(a => a.isPlaying ? a.gameObject.name : null));
        Line(lines, "turned", Parts<Transform>(t => t.eulerAngles.x == 0 && t.eulerAngles.y == 0 && t.eulerAngles.z == 0 ? null
            : $"{t.gameObject.name} ({t.eulerAngles.x}, {t.eulerAngles.y}, {t.eulerAngles.z})"));
        // Clearing here makes each Describe report only the clips played since the one before.
        clips.Clear();
        return string.Join(Environment.NewLine, lines);
    }

    static void Line(List<string> lines, string title, IEnumerable<string> parts)
    {
        if (parts.Any()) lines.Add(title + ": " + string.Join(", ", parts));
    }

    IEnumerable<string> Parts<T>(Func<T, string> part) where T : Component
    {
        return objects.SelectMany(o => o.components.OfType<T>()).Select(part).Where(p => p != null).ToList();
    }

    /// <summary>Runs a frame, then loads the scene asked for during it and runs a frame there, until no load is pending.</summary>
    public void Settle()
    {
        Frame();
        while (Application.requestedLevel != null)
        {
            string next = Application.requestedLevel;
            Application.requestedLevel = null;
            // The request was cleared first, so a scene missing from levelsInBuild is dropped and
            // the current scene stays.
            if (!Application.CanStreamedLevelBeLoaded(next)) break;
            Load(next);
            Frame();
        }
        TakeClips();
    }

    void Frame()
    {
        // Update runs for every object before any OnGUI, and the button list is emptied between
        // them, so it holds only this frame's buttons.
        Call(objects, "Update");
        GUI.buttons.Clear();
        GUI.click = click;
        click = null;
        Call(objects, "OnGUI");
        GUI.click = null;
    }

    void Load(string name)
    {
        // Taken before the objects are replaced, or a clip played in the old scene, such as the
        // press sound of Next, would be lost.
        TakeClips();
        sceneName = name;
        objects = new List<GameObject>();
        if (menuScenes.Contains(name))
        {
            Add(name, name);
            Add("LoadStage", "LoadStage");
            // For Menu2, index 1 gives 13 to min(24, 29) = 24; for Menu3, 25 to 29.
            int first = Array.IndexOf(menuScenes, name) * 12 + 1;
            for (int n = first; n <= Math.Min(first + 11, 29); n++)
            {
                GameObject icon = Add("Icon" + n, n == 1 ? "LoadStar" : "LoadStar" + n, typeof(GUITexture));
                // Index 0 is the Transform that the GameObject constructor adds, so 1 is the
                // script and 2 the GUITexture.
                Component script = icon.components[1];
                // The first public Texture2D[] field gets four textures named star0 to star3 in
                // rating order, so Describe shows which one the script picked.
                script.GetType().GetFields().First(f => f.FieldType == typeof(Texture2D[])).SetValue(script,
                    Enumerable.Range(0, 4).Select(rating => new Texture2D { name = "star" + rating }).ToArray());
            }
        }
        else if (name == "preload")
        {
            Add("Preload", "Preload");
        }
        else if (name.StartsWith("level"))
        {
            string level = "Level" + name.Substring(5);
            Add(level, level, typeof(GUIText));
            Add("Clear", "Clear", typeof(Animation));
            Add("Failed", "Failed", typeof(Animation));
            Add("Star", "Star");
            Add("LoadLevel", "LoadLevel");
            Add("LoadStage", "LoadStage");
            BowSoundok sounds = (BowSoundok)Add("BowSoundok", "BowSoundok", typeof(AudioSource)).components[1];
            sounds.CollectSound = new AudioClip { name = "collect" };
            sounds.ClearS = new AudioClip { name = "clear" };
            sounds.FailedS = new AudioClip { name = "failed" };
            ((ClearMenu)Add("ClearMenu", "ClearMenu", typeof(AudioSource)).components[1]).Press = new AudioClip { name = "press" };
            Add("Life", "Life", typeof(GUIText));
            Add("Backdrop", "hitex");
            for (int n = 1; n <= 4; n++) ((RO)Add("Target" + n, "hitme", typeof(RO)).components[2]).Z = 1;
        }
        // Every Awake runs before any Start, and both run before the scene's first Frame.
        Call(objects, "Awake");
        Call(objects, "Start");
    }

    GameObject Add(string name, string script, params Type[] more)
    {
        var gameObject = new GameObject(name) { scene = objects };
        gameObject.AddComponent(typeof(MonoBehaviour).Assembly.GetType(script));
        foreach (Type type in more) gameObject.AddComponent(type);
        objects.Add(gameObject);
        return gameObject;
    }

    /// <summary>Sends the callback to every script of these objects that has it; OnGUI starts unscaled for each script.</summary>
    static void Call(IEnumerable<GameObject> targets, string callback)
    {
        // Both lists are copies, so a callback that destroys an object does not break the loop;
        // that object's components still get this callback.
        foreach (Component component in targets.ToList().SelectMany(o => o.components).ToList())
        {
            var method = component.GetType().GetMethod(callback, Type.EmptyTypes);
            if (method == null) continue;
            // Reset before every callback, not only OnGUI, so a scale set by one script never
            // carries into another.
            GUI.ResetMatrix();
            method.Invoke(component, null);
        }
    }

    void TakeClips()
    {
        foreach (AudioSource source in objects.SelectMany(o => o.components.OfType<AudioSource>()))
        {
            clips.AddRange(source.played.Select(c => c.name));
            source.played.Clear();
        }
    }
}
