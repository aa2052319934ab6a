// The host program, playing Unity's part for the game's scripts: it registers the scene builders,
// then reads commands from standard input, one a line, and runs them on the engine stand-in.
// Coordinates are world units.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Player
{
    static Player()
    {
        Scenes.Register();
    }

    public static void Main()
    {
        string line;
        while ((line = Console.ReadLine()) != null) Run(line);
    }

    /// <summary>Runs one command: set, load, drag, click, wait or show.</summary>
    public static void Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        string[] rest = words.Skip(1).ToArray();
        switch (words[0])
        {
            case "set": Set(rest[0], rest.Skip(1).ToArray()); break;
            case "load": Load(rest[0]); break;
            case "drag": Drag(rest.Select(Number).ToArray()); break;
            case "click": Click(rest[0]); break;
            case "wait": Wait(Number(rest[0])); break;
            case "show": Show(rest[0]); break;
            default: Console.WriteLine("unknown command: " + words[0]); break;
        }
    }

    static float Number(string word) { return float.Parse(word, CultureInfo.InvariantCulture); }

    /// <summary>Sets a GameManager field, as the choices of scenes 2 to 7 would: a number, true/false, or a colour's r g b a.</summary>
    static void Set(string field, string[] values)
    {
        FieldInfo info = typeof(GameManager).GetField(field);
        object value = info.FieldType == typeof(Color)
            ? new Color(Number(values[0]), Number(values[1]), Number(values[2]), Number(values[3]))
            : Convert.ChangeType(values[0], info.FieldType, CultureInfo.InvariantCulture);
        info.SetValue(GameManager.Instance, value);
    }

    /// <summary>Asks for the level and runs the frame at whose end it is built.</summary>
    public static void Load(string name)
    {
        Application.LoadLevel(name);
        Engine.Frame();
    }

    /// <summary>Presses at the first point (x, y), moves through the others in steps of at most 0.1, then lets go.</summary>
    public static void Drag(params float[] points)
    {
        Vector3 at = new Vector3(points[0], points[1], 0);
        Engine.Pointer(at, true);
        Engine.Frame();
        for (int i = 2; i + 1 < points.Length; i += 2)
        {
            Vector3 move = new Vector3(points[i], points[i + 1], 0) - at;
            int steps = (int)Math.Ceiling(Math.Sqrt(move.x * move.x + move.y * move.y) / 0.1 - 1e-4);
            for (int step = 1; step <= steps; step++)
            {
                Engine.Pointer(at + move * ((float)step / steps), true);
                Engine.Frame();
            }
            at = at + move;
        }
        Engine.Pointer(at, false);
        Engine.Frame();
    }

    /// <summary>Presses and lets go on the named object.</summary>
    public static void Click(string name)
    {
        Vector3 at = GameObject.Find(name).transform.position;
        Engine.Pointer(at, true);
        Engine.Frame();
        Engine.Pointer(at, false);
        Engine.Frame();
    }

    public static void Wait(float seconds)
    {
        for (int frame = 0; frame < Math.Round(seconds * 60); frame++) Engine.Frame();
    }

    static void Show(string name)
    {
        GameObject go = GameObject.Find(name) ?? Engine.Objects.FirstOrDefault(o => o.name == name);
        if (go == null)
        {
            Console.WriteLine(name + ": no such object");
            return;
        }
        string state = name + " active=" + go.activeInHierarchy + " position=" + go.transform.position;
        if (go.GetComponent<SpriteRenderer>() != null) state += " sprite=" + go.GetComponent<SpriteRenderer>().color;
        if (go.GetComponent<tk2dSprite>() != null) state += " tk2d=" + go.GetComponent<tk2dSprite>().color;
        if (go.GetComponent<BoxCollider>() != null) state += " collider=" + (go.GetComponent<BoxCollider>().enabled ? "on" : "off");
        Console.WriteLine(state);
    }
}
