// Stand-in for UnityEngine 2D physics: box colliders, overlap queries on the live colliders, kinematic Rigidbody2D, trigger enters.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public Vector2 offset { get; set; }

        internal virtual Vector2 HalfSize { get { return Vector2.zero; } }

        internal bool OverlapsCircle(Vector2 point, float radius)
        {
            Vector3 scale = transform.lossyScale;
            Vector2 half = HalfSize;
            float cx = transform.position.x + offset.x * scale.x;
            float cy = transform.position.y + offset.y * scale.y;
            float hx = Mathf.Abs(half.x * scale.x);
            float hy = Mathf.Abs(half.y * scale.y);
            float dx = Mathf.Clamp(point.x, cx - hx, cx + hx) - point.x;
            float dy = Mathf.Clamp(point.y, cy - hy, cy + hy) - point.y;
            return dx * dx + dy * dy <= radius * radius;
        }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = new Vector2(1f, 1f);

        internal override Vector2 HalfSize { get { return size * 0.5f; } }
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
    }

    public static class Physics2D
    {
        static readonly HashSet<(Collider2D, Collider2D)> s_touching = new HashSet<(Collider2D, Collider2D)>();

        // Moves the bodies, then sends OnTriggerEnter2D to both sides of each body's collider that newly overlaps another.
        internal static void Step(float seconds)
        {
            Rigidbody2D[] bodies = Object.FindObjectsOfType<Rigidbody2D>();
            foreach (Rigidbody2D body in bodies)
            {
                // Bodies move only by their velocity here, with no gravity, mass or collision
                // response, unlike a dynamic Rigidbody2D in Unity.
                body.transform.position += (Vector3)(body.velocity * seconds);
            }
            Collider2D[] colliders = Object.FindObjectsOfType<Collider2D>();
            HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
            foreach (Rigidbody2D body in bodies)
            {
                Collider2D mine = body.GetComponent<Collider2D>();
                if (mine == null || !mine.isActiveAndEnabled) continue;
                foreach (Collider2D other in colliders)
                {
                    // Any overlap counts here, with no isTrigger check, and only OnTriggerEnter2D
                    // is sent. Unity needs a trigger collider and also sends stay and exit
                    // messages.
                    if (other.gameObject == body.gameObject || !other.isActiveAndEnabled || !Overlap(mine, other)) continue;
                    touching.Add((mine, other));
                    if (s_touching.Contains((mine, other))) continue;
                    Trigger(mine, other);
                    Trigger(other, mine);
                }
            }
            s_touching.Clear();
            s_touching.UnionWith(touching);
        }

        /// <summary>
        /// Boxes are tested as axis-aligned, so rotation is ignored, unlike in Unity.
        /// </summary>
        static bool Overlap(Collider2D a, Collider2D b)
        {
            Vector3 sa = a.transform.lossyScale, sb = b.transform.lossyScale;
            Vector2 ca = (Vector2)a.transform.position + new Vector2(a.offset.x * sa.x, a.offset.y * sa.y);
            Vector2 cb = (Vector2)b.transform.position + new Vector2(b.offset.x * sb.x, b.offset.y * sb.y);
            return Mathf.Abs(ca.x - cb.x) <= Mathf.Abs(a.HalfSize.x * sa.x) + Mathf.Abs(b.HalfSize.x * sb.x)
                && Mathf.Abs(ca.y - cb.y) <= Mathf.Abs(a.HalfSize.y * sa.y) + Mathf.Abs(b.HalfSize.y * sb.y);
        }

        static void Trigger(Collider2D target, Collider2D other)
        {
            foreach (MonoBehaviour mb in target.gameObject.GetComponents<MonoBehaviour>())
            {
                Engine.Call(mb.GetType().GetMethod("OnTriggerEnter2D", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic), mb, other);
            }
        }

        public static Collider2D OverlapCircle(Vector2 point, float radius, int layerMask)
        {
            foreach (Collider2D collider in Object.FindObjectsOfType<Collider2D>())
            {
                if (!collider.isActiveAndEnabled || (layerMask & (1 << collider.gameObject.layer)) == 0)
                {
                    continue;
                }
                if (collider.OverlapsCircle(point, radius))
                {
                    return collider;
                }
            }
            return null;
        }
    }
}
