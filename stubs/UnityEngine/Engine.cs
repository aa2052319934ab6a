// Stand-in only, not Unity's API: what Unity does behind the scripts -- the registry of scenes and
// their loading, the frame, the pointer, trigger contacts and pending Invokes. The player and the
// tests drive the game through this class.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Scene builders by name; LoadLevel builds the one it names, or leaves the scene empty.</summary>
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(MonoBehaviour script, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
        internal static bool building;
        internal static string pendingLevel;
        static HashSet<(BoxCollider, BoxCollider)> touching = new HashSet<(BoxCollider, BoxCollider)>();
        static bool wasHeld;
        static GameObject pressed;

        /// <summary>Every object of the scene, inactive ones too, in the order they were made.</summary>
        public static IEnumerable<GameObject> Objects { get { return objects; } }

        /// <summary>Puts the pointer on a world point, held down or not, for the next frame.</summary>
        public static void Pointer(Vector3 world, bool held)
        {
            Input.mousePosition = Camera.main.WorldToScreenPoint(world);
            Input.held = held;
        }

        /// <summary>One frame: mouse events, trigger events, Update, due Invokes, tweens, time, then a pending load.</summary>
        public static void Frame()
        {
            Input.down = Input.held && !wasHeld;
            Input.up = !Input.held && wasHeld;
            wasHeld = Input.held;
            if (Input.down)
            {
                pressed = UnderPointer();
                pressed?.SendMessage("OnMouseDown");
            }
            else if (Input.held) pressed?.SendMessage("OnMouseDrag");
            if (Input.up)
            {
                pressed?.SendMessage("OnMouseUp");
                pressed = null;
            }
            Touch();
            foreach (MonoBehaviour script in objects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList())
            {
                if (!script.enabled || script.destroyed || !script.gameObject.activeInHierarchy) continue;
                if (!script.started)
                {
                    script.started = true;
                    script.Call("Start");
                }
                script.Call("Update");
            }
            foreach (var due in invokes.Where(i => i.due <= Time.time + 0.001f).ToList())
            {
                invokes.Remove(due);
                if (!due.script.destroyed) due.script.Call(due.method);
            }
            DG.Tweening.DOTween.Update(Time.deltaTime);
            Time.time += Time.deltaTime;
            if (pendingLevel != null) Load();
        }

        /// <summary>Destroys every object, builds the pending scene, then wakes what is active.</summary>
        static void Load()
        {
            string name = pendingLevel;
            pendingLevel = null;
            foreach (GameObject go in objects.ToList()) Object.Destroy(go);
            invokes.Clear();
            touching.Clear();
            pressed = null;
            building = true;
            new GameObject("Main Camera").AddComponent<Camera>();
            if (scenes.TryGetValue(name, out Action build)) build();
            building = false;
            Application.loadedLevelName = name;
            foreach (GameObject go in objects.ToList())
                if (go.transform.parent == null && go.activeSelf) Wake(go);
        }

        internal static void Wake(GameObject go)
        {
            foreach (MonoBehaviour script in go.GetComponents<MonoBehaviour>()) script.Wake();
            for (int i = 0; i < go.transform.childCount; i++)
                if (go.transform.GetChild(i).gameObject.activeSelf) Wake(go.transform.GetChild(i).gameObject);
        }

        static List<BoxCollider> Boxes()
        {
            return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<BoxCollider>()).Where(c => c.enabled).ToList();
        }

        /// <summary>The object of the enabled collider under the pointer nearest the camera (smallest z).</summary>
        static GameObject UnderPointer()
        {
            Vector3 point = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            BoxCollider hit = null;
            foreach (BoxCollider box in Boxes())
                if (box.Overlaps(point, new Vector3()) && (hit == null || box.transform.position.z < hit.transform.position.z)) hit = box;
            return hit?.gameObject;
        }

        /// <summary>Sends OnTriggerEnter to both objects of every pair of boxes that overlap now and did not last frame.</summary>
        static void Touch()
        {
            List<BoxCollider> boxes = Boxes();
            var now = new HashSet<(BoxCollider, BoxCollider)>();
            for (int i = 0; i < boxes.Count; i++)
                for (int j = i + 1; j < boxes.Count; j++)
                    if (boxes[i].gameObject != boxes[j].gameObject && boxes[i].Overlaps(boxes[j].transform.position, boxes[j].half))
                        now.Add((boxes[i], boxes[j]));
            var met = now.Where(pair => !touching.Contains(pair)).ToList();
            touching = now;
            foreach (var (a, b) in met)
            {
                a.gameObject.SendMessage("OnTriggerEnter", b);
                b.gameObject.SendMessage("OnTriggerEnter", a);
            }
        }
    }
}
