// Stand-in for the Unity engine (not Unity's code): objects, components, scripts and transforms,
// with only the members the game's scripts call and the little a host needs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; } = "";
        internal bool destroyed;

        internal virtual bool gone => destroyed;

        /// <summary>A destroyed object compares equal to null, as in Unity.</summary>
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.gone, bNull = b is null || b.gone;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => o != null;
        /// <summary>
        /// Equals compares references only, so a destroyed object's Equals(null) is false in this
        /// stub. Unity's Equals treats a destroyed object as equal to null, just as == does.
        /// </summary>
        public override bool Equals(object other) => ReferenceEquals(this, other);
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => $"{name} ({GetType().FullName})";

        /// <summary>A deep copy of a GameObject (or of a component's GameObject), its children and
        /// components, whose references into the original point at the copy.</summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            if (original is Component c)
            {
                GameObject copy = Host.Clone(c.gameObject, position, rotation);
                return (T)(Object)copy.components[c.gameObject.components.IndexOf(c)];
            }
            return (T)(Object)Host.Clone((GameObject)(Object)original, position, rotation);
        }

        public static void Destroy(Object obj) => Destroy(obj, 0f);
        /// <summary>Done at the end of the frame in which the time is up.</summary>
        public static void Destroy(Object obj, float t) => Host.ScheduleDestroy(obj, Time.time + t);

        /// <summary>
        /// This stub marks the object even when it is not a root. Unity's DontDestroyOnLoad works
        /// only for root GameObjects.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) =>
            ((target as Component)?.gameObject ?? (GameObject)target).kept = true;
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool asset, kept;

        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }
        public bool activeSelf { get; internal set; } = true;
        public Transform transform { get; }
        public GameObject gameObject => this;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Host.objects.Add(this);
        }

        internal bool activeInHierarchy => activeSelf && (transform.parentT is null || transform.parentT.gameObject.activeInHierarchy);
        internal GameObject root => transform.parentT is null ? this : transform.parentT.gameObject.root;
        internal bool inScene => !destroyed && !root.asset;

        /// <summary>Awake runs at once when the object is active, unless a scene is being built.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this };
            components.Add(c);
            Host.Wake(this);
            return c;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value) Host.WakeTree(this);
        }

        /// <summary>
        /// A tag that no object carries gives null in this stub, whether or not it is defined.
        /// Unity throws when the tag is not defined.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) =>
            Host.Live().FirstOrDefault(g => g.tag == tag);

        public static GameObject Find(string name) =>
            Host.Live().FirstOrDefault(g => g.name == name);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }

        internal override bool gone => destroyed || gameObject is null || gameObject.destroyed;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
        internal virtual Component Copy() => (Component)MemberwiseClone();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    /// <summary>Awake, Start, Update, FixedUpdate and OnTriggerEnter2D are found by name, private
    /// ones included.</summary>
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public static void print(object message) => Console.WriteLine(message);

        public void Invoke(string methodName, float time) => Host.invokes.Add((this, methodName, Time.time + time));

        public Coroutine StartCoroutine(string methodName) =>
            StartCoroutine((IEnumerator)Host.Method(GetType(), methodName).Invoke(this, null));

        /// <summary>Runs to its first yield at once.</summary>
        public Coroutine StartCoroutine(IEnumerator routine) => Host.StartRoutine(this, routine);

        internal override Component Copy()
        {
            var copy = (MonoBehaviour)base.Copy();
            copy.awoken = copy.started = false;
            return copy;
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal float due;
        internal int frame;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    /// <summary>Children follow their parent's position, rotation and scale.</summary>
    public class Transform : Component
    {
        internal Transform parentT;
        internal readonly List<Transform> children = new List<Transform>();
        internal Vector3 localPosition;
        internal Quaternion localRotation = Quaternion.identity;

        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        /// <summary>Setting it keeps the world position and rotation.</summary>
        public Transform parent
        {
            get => parentT;
            // Only position and rotation are restored after reparenting, and localScale is left as
            // it was. Unity's parent setter also adjusts the local scale to keep the world scale.
            set
            {
                Vector3 p = position;
                Quaternion r = rotation;
                parentT?.children.Remove(this);
                parentT = value;
                value?.children.Add(this);
                position = p;
                rotation = r;
            }
        }

        public Vector3 position
        {
            get => parentT is null ? localPosition : parentT.TransformPoint(localPosition);
            set => localPosition = parentT is null ? value : parentT.InverseTransformPoint(value);
        }

        public Quaternion rotation
        {
            get => parentT is null ? localRotation : parentT.rotation * localRotation;
            set => localRotation = parentT is null ? value : Quaternion.Inverse(parentT.rotation) * value;
        }

        /// <summary>
        /// Write-only in this stub, while Unity's eulerAngles also has a getter.
        /// </summary>
        public Vector3 eulerAngles { set => rotation = Quaternion.Euler(value.x, value.y, value.z); }

        internal Vector3 TransformPoint(Vector3 p)
        {
            Vector3 inParent = localPosition + localRotation * Vector3.Scale(localScale, p);
            return parentT is null ? inParent : parentT.TransformPoint(inParent);
        }

        internal Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 v = Quaternion.Inverse(localRotation) * ((parentT is null ? p : parentT.InverseTransformPoint(p)) - localPosition);
            return new Vector3(v.x / localScale.x, v.y / localScale.y, v.z / localScale.z);
        }

        /// <summary>Moves along the object's own axes.</summary>
        public void Translate(Vector3 translation) => position += rotation * translation;

        public void Rotate(Vector3 axis, float angle) => localRotation = localRotation * Quaternion.AngleAxis(angle, axis);

        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Quaternion q = Quaternion.AngleAxis(angle, axis);
            position = point + q * (position - point);
            rotation = q * rotation;
        }
    }
}
