// The scenes' objects, built in code in place of Unity's scene files: each builder makes the
// objects that the scene's scripts look up, with their tags, components and wiring, placed so that
// the scene can be played through. Art is blank: every sprite is a 1 x 1 placeholder.
using System;
using UnityEngine;

static class Scenes
{
    public static void Register()
    {
        Engine.scenes["scene1"] = Scene1;
        Engine.scenes["scene8"] = Scene8;
        Engine.scenes["scene9"] = Scene9;
        Engine.scenes["scene10"] = Scene10;
        Engine.scenes["scene11"] = Scene11;
        Engine.scenes["scene12"] = Scene12;
        Engine.scenes["scene13"] = Scene13;
    }

    static GameObject Make(string name, float x, float y, GameObject parent = null, float z = 0)
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        go.transform.localPosition = new Vector3(x, y, z);
        return go;
    }

    static GameObject Size(this GameObject go, float x, float y)
    {
        go.transform.localScale = new Vector3(x, y, 1);
        return go;
    }

    static GameObject Tag(this GameObject go, string tag)
    {
        go.tag = tag;
        return go;
    }

    static GameObject Box(this GameObject go, bool on = true)
    {
        go.AddComponent<BoxCollider>().enabled = on;
        return go;
    }

    static GameObject Sprite(this GameObject go, float alpha = 1)
    {
        go.AddComponent<SpriteRenderer>().color = new Color(1, 1, 1, alpha);
        return go;
    }

    static GameObject Tk(this GameObject go, float alpha = 1)
    {
        go.AddComponent<tk2dSprite>().color = new Color(1, 1, 1, alpha);
        return go;
    }

    static GameObject Sound(this GameObject go)
    {
        go.AddComponent<AudioSource>();
        return go;
    }

    static GameObject Off(this GameObject go)
    {
        go.SetActive(false);
        return go;
    }

    /// <summary>A clickable tk2d button that sends the message, with the argument if given, to the target.</summary>
    static GameObject Button(this GameObject go, GameObject target, string message, bool on = true, object argument = null)
    {
        tk2dButton button = go.AddComponent<tk2dButton>();
        button.targetObject = target;
        button.messageName = message;
        button.messageArgument = argument;
        button.enabled = on;
        return go.Box();
    }

    /// <summary>The scene's own object, named after its script, with what every scene has: the
    /// reward sets that sounding plays, the Arrow hint and the Next button waiting below the screen.</summary>
    static T Script<T>(string name) where T : MonoBehaviour, new()
    {
        GameObject scene = Make(name, 0, 0);
        GameObject particles = Make("particles", 0, 0);
        particles.AddComponent<sounding>();
        for (int i = 1; i <= 10; i++)
        {
            Make("greet" + i, 0, 0, particles).Sound();
            Make("task" + i, 0, 0, particles).Sound();
            Make("pr" + i, 0, 0, particles).AddComponent<ParticleSystem>();
        }
        Make("Arrow", 0, 3, null, 1).Tk();
        Make("Next", 4.07f, -6, null, -1).Button(scene, "next_btn");
        return scene.AddComponent<T>();
    }

    /// <summary>The shirt variants, inactive, wired to the scene script's fields m1 to m5 and m11 to m15.</summary>
    static void Variants(MonoBehaviour script, Func<int, string> name, Action<GameObject, int> fill = null)
    {
        foreach (int k in new[] { 1, 2, 3, 4, 5, 11, 12, 13, 14, 15 })
        {
            GameObject shirt = Make(name(k), 0, 0).Sprite();
            fill?.Invoke(shirt, k);
            script.GetType().GetField("m" + k).SetValue(script, shirt.Off());
        }
    }

    /// <summary>Cleaning the room: the mop scrubs four dirt spots along y = -2 (its head hangs one
    /// unit below it), the cleaner five window spots along y = 1.5; behind the door, the cloth has a
    /// stain at (0, -1) and the brush a cobweb at (0, 2.8). The tools wait off screen at x = 10.</summary>
    static void Scene1()
    {
        scene1 script = Script<scene1>("scene1");
        GameObject mop = Make("mop", 10, 0.27f);
        Make("mops", 0, -1, mop).Size(1, 0.4f).Box().AddComponent<colider1>();
        foreach (string tool in new[] { "cleaner", "cloth", "brush" }) Make(tool, 10, 0.27f).AddComponent<colider1>();
        for (int i = 0; i < 4; i++)
        {
            GameObject dirt = Make("dirt" + i, -3 + 1.5f * i, -2).Size(0.5f, 0.5f).Tag("tag2").Tk().Box();
            Make("mud" + i, 0, 0, dirt).AddComponent<MeshRenderer>();
        }
        for (int i = 0; i < 5; i++) Make("window" + i, -3 + 1.5f * i, 1.5f).Size(0.5f, 0.5f).Tag("tag4").Sprite(0).Box();
        script.bg1 = Make("bg1", 0, 0).Sprite();
        Make("stain", 0, -1, script.bg1).Size(0.5f, 0.5f).Tag("tag2").Sprite().Box();
        Make("cobweb", 0, 2.8f, script.bg1).Size(0.5f, 0.5f).Tag("tag3").Sprite().Box();
        script.bg1.Off();
        for (int i = 1; i <= 5; i++) Make("drop" + i, -4.5f + 0.5f * i, 3).Sprite().AddComponent<wtdrop>();
        Make("Arrow5", 0, 2.2f, null, 1).Tk();
        Make("Arrow6", 0, 3.1f, null, 1).Tk();
        Make("dor", -0.76f, 1.1f, null, -0.5f).Size(0.8f, 1.4f).Button(script.gameObject, "btn_dor", false);
        Make("Cleaning", 0, 0).Sound();
    }

    /// <summary>Cutting the shirt: each variant mK holds "btK" (the piece that goes away, with
    /// "shirt" + selection in it) and "sh" + selection, its first two children. The chalk and then
    /// the scissors arrive at (2.51, -2.19) and trace the four guides along y = 1, child 0 at x = 1
    /// and each next one a unit further left.</summary>
    static void Scene8()
    {
        scene8 script = Script<scene8>("scene8");
        Variants(script, k => "m" + k, (shirt, k) =>
        {
            GameObject piece = Make("bt" + k, 0, 0, shirt).Sprite();
            Make("shirt" + k % 10, 0, 0, piece).Sprite();
            Make("sh" + k % 10, 0, 0, shirt).Sprite();
        });
        GameObject alines = Make("alines", 0, 0);
        for (int i = 0; i < 4; i++) Make("aline" + i, 1 - i, 1, alines).Size(0.3f, 0.3f).Tag("tag1").Sprite(0.3f).Box(false);
        Make("chalk", 8.67f, 0.64f).Sprite().Box();
        Make("sz", 8.67f, 0.64f).Sprite().Box();
        Make("c1", -4, -2.5f).Tk().Button(script.gameObject, "step2", false);
        Make("c2", -2.5f, -2.5f).Tk().Button(script.gameObject, "step6", false);
    }

    /// <summary>Sewing: each shirt variant holds its own ten guides in a row, child 0 at its centre
    /// and each next one 0.4 further left, so that dragging the shirt to the right passes them in
    /// order under the needle at (1, 0); the last is under it with the shirt at x = 4.6.</summary>
    static void Scene9()
    {
        scene9 script = Script<scene9>("scene9");
        Variants(script, k => "shirt" + k, (shirt, k) =>
        {
            GameObject alines = Make("alines", 0, 0, shirt);
            for (int i = 0; i < 10; i++) Make("aline" + i, -0.4f * i, 0, alines).Size(0.2f, 0.2f).Tag("tag1").Sprite(0).Box(false);
        });
        Make("needle", 1, 0).Size(0.2f, 0.2f).Box().AddComponent<colider9>();
        Make("mac", 1, 1).AddComponent<Animator>();
        Make("sew", 0, 0).Sound();
        GameObject ind = Make("ind", -3.75f, 2.8f);
        for (int i = 0; i < 16; i++) Make("ind" + i, 0.5f * i, 0, ind).Size(0.3f, 0.3f).Sprite();
        Make("Arrow1", 1, 0.6f, null, 1).Tk();
    }

    /// <summary>Marking with chalk: the chalk comes in to (3.48, -1.42) and is rubbed over the spot
    /// at (0, 0) while the fill bar grows.</summary>
    static void Scene10()
    {
        scene10 script = Script<scene10>("scene10");
        Make("fill", -4, 2.5f).AddComponent<tk2dClippedSprite>();
        Variants(script, k => "m" + k);
        Make("c1", -4, -2.5f).Tk().Button(script.gameObject, "step2", false);
        Make("chalk", 8, -1.42f).Sprite().Box().AddComponent<colider10>();
        Make("spot", 0, 0).Size(0.5f, 0.5f).Tag("tag2").Sprite().Box();
        Make("Arrow1", 3.48f, -0.6f, null, 1).Tk(0);
        Make("pres", 0, 0).Sound();
    }

    /// <summary>Sewing on a button: the six buttons wait in a row along y = -2.6, each with its
    /// target "buttonNa" one above it at y = 1. The needle comes in to (-3.9, 0) with its tip "ned1"
    /// 0.6 to its right; the hole is at (-1, 0).</summary>
    static void Scene11()
    {
        scene11 script = Script<scene11>("scene11");
        Variants(script, k => "m" + k);
        for (int i = 1; i <= 6; i++)
        {
            script.GetType().GetField("bg" + i).SetValue(script, Make("bg" + i, 0, 0).Sprite().Off());
            Make("button" + i, -3.5f + 1.2f * (i - 1), -2.6f).Sprite();
            Make("button" + i + "a", -3.5f + 1.2f * (i - 1), 1).Sprite(0);
        }
        Make("click", 0, 0).Sound();
        GameObject needle = Make("needle", -6, 2).Sprite();
        Make("ned1", 0.6f, 0, needle).Size(0.2f, 0.2f).Box().AddComponent<colider11>();
        Make("hole", -1, 0).Size(0.3f, 0.3f).Tag("tag2").Box();
        GameObject threading = Make("threading", 0, 0, Make("nedle", -1, 0.5f)).Sprite(0);
        threading.AddComponent<nedls>();
        Animator clip = threading.AddComponent<Animator>();
        clip.clipEvents = new[] { "thread", "step1" };
        clip.enabled = false;
        Make("thread", -1, 0.5f).Sprite(0);
        Make("Arrow1", -3.9f, 0.8f, null, 1).Tk(0);
    }

    /// <summary>Building the gift box: the five shapes in a column at x = -4.2; the outer panels
    /// around the centre (top at y = 2.5, bottom at -2.5, left at x = -2.5, right at 2.5) fold in on
    /// a swipe towards the centre; box2 waits above the screen with the inner panels 1.6 from its
    /// centre. Then the decorations, in a column at x = -4.2, go onto the four pieces at x = 3.5
    /// (grid2) and onto the target at (3.5, 0) (grid3).</summary>
    static void Scene12()
    {
        Make("swipe", 0, 0).AddComponent<Swipe>();
        scene12 script = Script<scene12>("scene12");
        script.grid1 = Make("grid1", 0, 0);
        for (int i = 1; i <= 5; i++)
            Make("shape" + i, -4.2f, 3.2f - i, script.grid1).Button(script.gameObject, "step2", false, i).AddComponent<tk2dSprite>().color = new Color(i / 5f, 1 - i / 5f, 0.5f, 1);
        Make("top", 0, 2.5f).Size(2, 1).Sprite();
        Make("bottom", 0, -2.5f).Size(2, 1).Sprite();
        Make("left", -2.5f, 0).Size(1, 2).Sprite();
        Make("right", 2.5f, 0).Size(1, 2).Sprite();
        GameObject box2 = Make("box2", 0.01f, 6);
        Make("tops", 0, 1.6f, box2).Size(1.5f, 0.6f).Sprite(0).Box(false);
        Make("bottoms", 0, -1.6f, box2).Size(1.5f, 0.6f).Sprite(0).Box(false);
        Make("rights", 1.6f, 0, box2).Size(0.6f, 1.5f).Sprite(0).Box(false);
        Make("lefts", -1.6f, 0, box2).Size(0.6f, 1.5f).Sprite(0).Box(false);
        Make("Arrow1", 0, 3.2f, null, 1).Tk();
        Make("Arrow2", 3.2f, 0, null, 1).Tk();
        Make("Arrow3", -3.2f, 0, null, 1).Tk();
        Make("Arrow4", 0, -3.2f, null, 1).Tk();
        script.grid2 = Make("grid2", 0, 0);
        script.grid3 = Make("grid3", 0, 0);
        foreach (GameObject grid in new[] { script.grid2, script.grid3 })
            for (int i = 1; i <= 6; i++)
            {
                GameObject decoration = Make("dec" + i, -4.2f, 3.5f - i, grid).Tag(grid == script.grid2 ? "tag1" : "tag3").Box();
                decoration.AddComponent<SpriteRenderer>().color = new Color(1, i / 6f, 1 - i / 6f, 1);
                decoration.AddComponent<colider12>();
            }
        for (int i = 0; i < 4; i++) Make("pattern" + i, 0, 0, Make("piece" + i, 3.5f, 2 - 1.5f * i, script.grid2).Size(0.5f, 0.5f).Tag("tag2").Sprite().Box()).AddComponent<MeshRenderer>();
        Make("target", 3.5f, 0, script.grid3).Tag("tag4").Sprite(0).Box();
        script.grid2.Off();
        script.grid3.Off();
        Make("meas", 0, 0).Sound();
    }

    /// <summary>Paying with notes: the four notes in a row along y = -2.5, each with a spot to be
    /// dropped on above it at y = 1; they glide from there to coin1, rs1 and rs2 along the top.</summary>
    static void Scene13()
    {
        Script<scene13>("scene13");
        for (int i = 1; i <= 4; i++)
        {
            Make("note" + i, -3.5f + 1.5f * (i - 1), -2.5f).Tag("tag1").Sprite().Box().AddComponent<colider13>();
            Make("spot" + i, -3.5f + 1.5f * (i - 1), 1).Size(0.5f, 0.5f).Tag("tag2").Box();
        }
        Make("coin1", -2, 2.6f);
        Make("rs1", 0.5f, 2.6f);
        Make("rs2", 2.5f, 2.6f);
    }
}
