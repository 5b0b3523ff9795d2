using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts share statics and PlayerPrefs, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Game
{
    /// <summary>Starts the host on a scene as a new run.</summary>
    public static Host Start(string scene, int levelcango = 0, bool keepSaved = false)
    {
        Reset(levelcango, keepSaved);
        return new Host(scene);
    }

    /// <summary>Every static of the scripts at its default and, unless kept, nothing saved.</summary>
    public static void Reset(int levelcango = 0, bool keepSaved = false)
    {
        if (!keepSaved) PlayerPrefs.DeleteAll();
        foreach (Type type in typeof(Menu).Assembly.GetTypes().Where(t => t.Namespace == null))
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
                field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
        Screen.width = 480;
        Screen.height = 800;
        Menu.levelcango = levelcango;
    }

    public static void ShootAll(this Host host, params string[] names)
    {
        foreach (string name in names) Assert.Null(host.Shoot(name));
    }

    public static void ClearStage(this Host host) { host.ShootAll("Target1", "Target2", "Target3", "Target4"); }

    public static T Get<T>(this Host host, string name) where T : Component
    {
        return (T)host.objects.Single(o => o.name == name).GetComponent(typeof(T));
    }

    public static string[] Buttons() { return GUI.buttons.Select(b => b.label).ToArray(); }

    /// <summary>What the scripts print while the action runs.</summary>
    public static string Printed(Action action)
    {
        TextWriter console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try { action(); } finally { Console.SetOut(console); }
        return output.ToString();
    }
}
