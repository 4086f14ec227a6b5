// Stand-in for UnityEngine 2D physics: box colliders, overlap queries on the live colliders, kinematic Rigidbody2D.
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
        internal static void Step(float seconds)
        {
            foreach (Rigidbody2D body in Object.FindObjectsOfType<Rigidbody2D>())
            {
                body.transform.position += (Vector3)(body.velocity * seconds);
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
