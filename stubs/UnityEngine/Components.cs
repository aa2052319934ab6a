// Stand-in for the Unity engine (UnityEngine): the built-in components the scripts touch. They
// hold state only; nothing is drawn or played.
using System;
using System.Linq;

namespace UnityEngine
{
    public class Sprite : Object { }

    public class SpriteRenderer : Component
    {
        public Color color = new Color(1, 1, 1, 1);
        public bool flipX, flipY;
        public int sortingOrder;
        public Sprite sprite;

        /// <summary>A 1 x 1 placeholder sprite scaled by localScale, with no depth.</summary>
        public Bounds bounds { get { return new Bounds(transform.position, new Vector3(Math.Abs(transform.localScale.x), Math.Abs(transform.localScale.y), 0)); } }
    }

    public class MeshRenderer : Behaviour { }

    public class Collider : Behaviour { }

    /// <summary>A 1 x 1 box at the transform's position, scaled by localScale (x and y only).</summary>
    public class BoxCollider : Collider
    {
        internal Vector3 half { get { return new Vector3(Math.Abs(transform.localScale.x), Math.Abs(transform.localScale.y), 0) * 0.5f; } }

        /// <summary>Whether a box of the given half size around the point overlaps this one.</summary>
        internal bool Overlaps(Vector3 point, Vector3 extent)
        {
            Vector3 centre = transform.position;
            return Math.Abs(point.x - centre.x) < half.x + extent.x && Math.Abs(point.y - centre.y) < half.y + extent.y;
        }
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
    }

    /// <summary>
    /// Stands in for an Animator and its clip: clipEvents are the clip's animation-event method
    /// names, sent to this object one a frame, each once, while the Animator is enabled.
    /// </summary>
    public class Animator : MonoBehaviour
    {
        public string[] clipEvents = new string[0];
        int played;

        void Update()
        {
            if (played < clipEvents.Length) gameObject.SendMessage(clipEvents[played++]);
        }
    }

    /// <summary>The screen is 960 x 640 pixels, 100 pixels a world unit, world (0, 0) at its centre.</summary>
    public class Camera : Behaviour
    {
        public float aspect = 1.5f;

        public static Camera main { get { return Engine.objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); } }

        public Vector3 ScreenToWorldPoint(Vector3 point) { return new Vector3((point.x - 480) / 100, (point.y - 320) / 100, point.z); }
        public Vector3 WorldToScreenPoint(Vector3 point) { return new Vector3(point.x * 100 + 480, point.y * 100 + 320, point.z); }
    }
}
