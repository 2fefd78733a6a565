// Stand-in for the Unity engine (not Unity's code): 2D bodies and box colliders, a 3D body's
// velocity, and the one query the scripts make. The host loop in Host.cs steps them.
using System;
using System.Linq;

namespace UnityEngine
{
    public struct LayerMask
    {
        public int value;
        public static implicit operator int(LayerMask mask) => mask.value;
        public static implicit operator LayerMask(int value) => new LayerMask { value = value };
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
        /// <summary>Gravity pulls each fixed step unless this is 0.</summary>
        public float gravityScale { get; set; } = 1;
    }

    public enum ForceMode { VelocityChange = 2 }

    /// <summary>Its velocity moves the body each fixed step; no gravity.</summary>
    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
    }

    public abstract class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }

        /// <summary>The outline's corners in the world, in order round it.</summary>
        internal abstract Vector2[] Corners();
        internal abstract bool Near(Vector2 point, float radius);

        internal float Top => Corners().Max(c => c.y);
        internal float Bottom => Corners().Min(c => c.y);

        /// <summary>Separating axis test on two convex outlines; touching edges don't overlap.</summary>
        internal static bool Overlap(Vector2[] a, Vector2[] b)
        {
            foreach (Vector2[] outline in new[] { a, b })
                for (int i = 0; i < outline.Length; i++)
                {
                    Vector2 edge = outline[(i + 1) % outline.Length] - outline[i];
                    var axis = new Vector2(-edge.y, edge.x);
                    float aMin = a.Min(p => Dot(p, axis)), aMax = a.Max(p => Dot(p, axis));
                    float bMin = b.Min(p => Dot(p, axis)), bMax = b.Max(p => Dot(p, axis));
                    if (aMax <= bMin || bMax <= aMin) return false;
                }
            return true;
        }

        static float Dot(Vector2 p, Vector2 axis) => p.x * axis.x + p.y * axis.y;
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = new Vector2(1, 1);
        public Vector2 offset { get; set; }

        internal override Vector2[] Corners()
        {
            float hx = size.x / 2, hy = size.y / 2;
            return new Vector2[]
            {
                transform.TransformPoint(new Vector3(offset.x - hx, offset.y - hy)),
                transform.TransformPoint(new Vector3(offset.x + hx, offset.y - hy)),
                transform.TransformPoint(new Vector3(offset.x + hx, offset.y + hy)),
                transform.TransformPoint(new Vector3(offset.x - hx, offset.y + hy)),
            };
        }

        internal override bool Near(Vector2 point, float radius)
        {
            Vector3 local = transform.InverseTransformPoint(point);
            var closest = new Vector3(
                Math.Clamp(local.x, offset.x - size.x / 2, offset.x + size.x / 2),
                Math.Clamp(local.y, offset.y - size.y / 2, offset.y + size.y / 2));
            return Vector3.Distance(transform.TransformPoint(closest), point) <= radius;
        }
    }

    public static class Physics2D
    {
        internal const float gravity = -9.81f;

        /// <summary>The first enabled collider on an active object of the mask's layers within
        /// the circle.</summary>
        public static Collider2D OverlapCircle(Vector2 point, float radius, LayerMask layerMask) =>
            Host.Colliders().FirstOrDefault(c => (layerMask.value & (1 << c.gameObject.layer)) != 0 && c.Near(point, radius));
    }
}
