// Stand-in for UnityEngine: sprites, textures, materials, meshes, renderers, particles, cameras, GUI and gizmos.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public enum TextureFormat { ARGB32 = 5, RGB24 = 3, RGBA32 = 4 }

    public class Texture2D : Texture
    {
        internal Texture2D() { }

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height) { }

        /// <summary>
        /// ReadPixels and Apply do nothing here, while in Unity they copy pixels from the active
        /// render target and upload them.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY) { }

        public void Apply() { }
    }

    public class RenderTexture : Texture
    {
        public static RenderTexture active { get; set; }

        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
        }
    }

    public class Sprite : Object
    {
        Texture2D tex;

        internal Sprite() { }

        /// <summary>
        /// Returns a blank texture of size zero, made on first use and named after the sprite,
        /// rather than the sprite's real image as in Unity.
        /// </summary>
        public Texture2D texture
        {
            get
            {
                if (tex == null)
                {
                    tex = new Texture2D();
                    tex.name = name;
                }
                return tex;
            }
        }
    }

    public class Material : Object
    {
        public Vector2 mainTextureOffset { get; set; }
    }

    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; }
        public Vector2[] uv { get; set; }
        public int[] triangles { get; set; }
    }

    public class MeshFilter : Component
    {
        public Mesh mesh { get; set; }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material material { get; set; }
        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }

        public override string Describe()
        {
            string s = "order: " + sortingOrder;
            if (material != null) s += string.Format(System.Globalization.CultureInfo.InvariantCulture, ", offset: {0:0.###} {1:0.###}", material.mainTextureOffset.x, material.mainTextureOffset.y);
            return s;
        }
    }

    public class MeshRenderer : Renderer { }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;

        public override string Describe()
        {
            return "sprite: " + (sprite != null ? sprite.name : "none") + (sortingOrder != 0 ? ", order: " + sortingOrder : "");
        }
    }

    public class LineRenderer : Renderer
    {
        readonly List<Vector3> positions = new List<Vector3>();

        /// <summary>
        /// An out-of-range index grows the list with zero points here, while Unity needs
        /// positionCount set first and rejects such an index.
        /// </summary>
        public void SetPosition(int index, Vector3 position)
        {
            while (positions.Count <= index)
            {
                positions.Add(Vector3.zero);
            }
            positions[index] = position;
        }
    }

    public class ParticleSystem : Component
    {
        int emitted;

        public void Emit(int count)
        {
            emitted += count;
        }

        public override string Describe()
        {
            return "particles emitted: " + emitted;
        }
    }

    public class Camera : Behaviour
    {
        static Camera cached;

        /// <summary>
        /// When no active camera is tagged MainCamera, this falls back to the first active camera,
        /// while Unity returns null.
        /// </summary>
        public static Camera main
        {
            get
            {
                if (cached != null && cached.isActiveAndEnabled && cached.CompareTag("MainCamera"))
                {
                    return cached;
                }
                Camera first = null;
                foreach (Camera camera in FindObjectsOfType<Camera>())
                {
                    if (camera.isActiveAndEnabled && camera.CompareTag("MainCamera"))
                    {
                        return cached = camera;
                    }
                    if (first == null && camera.isActiveAndEnabled)
                    {
                        first = camera;
                    }
                }
                return first;
            }
        }

        public float orthographicSize { get; set; } = 5f;
        public RenderTexture targetTexture { get; set; }

        float pixelWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
        float pixelHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }
        float unitsPerPixel { get { return 2f * orthographicSize / pixelHeight; } }

        /// <summary>
        /// The camera is treated as orthographic and unrotated here, so perspective and rotation
        /// have no effect.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 c = transform.position;
            return new Vector3(c.x + (position.x - pixelWidth / 2f) * unitsPerPixel, c.y + (position.y - pixelHeight / 2f) * unitsPerPixel, c.z + position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 c = transform.position;
            return new Vector3((position.x - c.x) / unitsPerPixel + pixelWidth / 2f, (position.y - c.y) / unitsPerPixel + pixelHeight / 2f, position.z - c.z);
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 s = WorldToScreenPoint(position);
            return new Vector3(s.x / pixelWidth, s.y / pixelHeight, s.z);
        }

        public override string Describe()
        {
            Vector3 c = transform.position;
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "size: {0:0.##}, at: {1:0.##} {2:0.##}", orthographicSize, System.Math.Round(c.x, 2) + 0, System.Math.Round(c.y, 2) + 0);
        }
    }

    public static class RectTransformUtility
    {
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            Vector3 world = cam == null ? (Vector3)screenPoint : cam.ScreenToWorldPoint(screenPoint);
            world.z = rect.position.z;
            localPoint = rect.InverseTransformPoint(world);
            // Always true here, while Unity gives false when the screen point's ray misses the
            // rectangle's plane.
            return true;
        }
    }

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

    public class GUIStyleState
    {
        public Color textColor { get; set; }
    }

    public class GUIStyle
    {
        public TextAnchor alignment { get; set; }
        public int fontSize { get; set; }
        public GUIStyleState normal { get; set; } = new GUIStyleState();
    }

    public static class GUI
    {
        internal static MonoBehaviour s_drawing;

        // what a behaviour's OnGUI draws stays on it (the player's show prints it)
        public static void Label(Rect position, string text, GUIStyle style)
        {
            if (s_drawing != null) s_drawing.m_gui = text;
        }
    }

    public static class Gizmos
    {
        public static Color color { get; set; }

        public static void DrawSphere(Vector3 center, float radius) { }
    }
}
