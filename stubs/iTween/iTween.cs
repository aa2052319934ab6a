// Stand-in for iTween: MoveTo and ScaleTo put a tween component on the target that its Update
// runs -- delay, ease, loop or ping-pong, and the oncomplete message when a tween that does not
// loop ends. Stop removes a target's tweens and Pause halts them.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum LoopType { loop, pingPong }
    public enum EaseType { linear, easeInElastic }

    Hashtable args;
    bool scale;
    Vector3 from, to;
    float elapsed;

    /// <summary>Pairs of key and value; keys are read in any case.</summary>
    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, args, false); }

    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, args, true); }

    public static void Stop(GameObject target)
    {
        foreach (iTween tween in target.GetComponents<iTween>()) Destroy(tween);
    }

    public static void Pause(GameObject target)
    {
        foreach (iTween tween in target.GetComponents<iTween>()) tween.enabled = false;
    }

    static void Launch(GameObject target, Hashtable args, bool scale)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.args = args;
        tween.scale = scale;
    }

    float Read(string key, float fallback) { return args.Contains(key) ? Convert.ToSingle(args[key]) : fallback; }

    Vector3 Value
    {
        get { return scale ? transform.localScale : transform.position; }
        set { if (scale) transform.localScale = value; else transform.position = value; }
    }

    void Start()
    {
        from = Value;
        to = args.Contains("position") ? (Vector3)args["position"] : new Vector3(Read("x", from.x), Read("y", from.y), Read("z", from.z));
        elapsed = -Read("delay", 0);
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        if (elapsed < 0) return;
        float t = Math.Min(elapsed / Read("time", 1), 1);
        Value = from + (to - from) * Eased(t);
        if (t < 1) return;
        elapsed = 0;
        if (args["looptype"] is LoopType.pingPong)
        {
            Vector3 turn = from;
            from = to;
            to = turn;
        }
        else if (!(args["looptype"] is LoopType.loop))
        {
            Destroy(this);
            string message = args["oncomplete"] as string;
            if (!string.IsNullOrEmpty(message)) ((args["oncompletetarget"] as GameObject) ?? gameObject).SendMessage(message);
        }
    }

    float Eased(float t)
    {
        if (!(args["easetype"] is EaseType.easeInElastic) || t == 0 || t == 1) return t;
        return (float)(-Math.Pow(2, 10 * t - 10) * Math.Sin((t * 10 - 10.75) * 2 * Math.PI / 3));
    }
}
