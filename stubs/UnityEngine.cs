// A plain stand-in for the Unity engine: only the members the scripts in src/ and the start call.
// No rendering, physics or real input; it holds the scene's state so the scripts can run.
using N = System.Numerics;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody>();
    }

    public class MonoBehaviour : Component { }

    public class Rigidbody : Component
    {
        /// <summary>
        /// No physics step uses this field here, so it never turns the transform, unlike Unity,
        /// whose simulation rotates the body by it.
        /// </summary>
        public Vector3 angularVelocity;
    }

    public class GameObject
    {
        public readonly string name;
        public readonly Transform transform;
        public bool activeSelf { get; private set; } = true;
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public GameObject gameObject => this;
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
    }

    public class Transform : Component
    {
        public Vector3 position;
        public N.Quaternion rotation = N.Quaternion.Identity;

        public void LookAt(Vector3 target)
        {
            var d = ToNumerics(target) - ToNumerics(position);
            if (d == N.Vector3.Zero) return;
            rotation = N.Quaternion.CreateFromYawPitchRoll(MathF.Atan2(d.X, d.Z), -MathF.Asin(d.Y / d.Length()), 0);
        }

        public void RotateAround(Vector3 point, Vector3 axis, float degrees)
        {
            var turn = N.Quaternion.CreateFromAxisAngle(N.Vector3.Normalize(ToNumerics(axis)), degrees * MathF.PI / 180);
            var p = ToNumerics(point) + N.Vector3.Transform(ToNumerics(position) - ToNumerics(point), turn);
            position = new Vector3(p.X, p.Y, p.Z);
            rotation = turn * rotation;
        }

        private static N.Vector3 ToNumerics(Vector3 v) => new N.Vector3(v.x, v.y, v.z);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public Vector3(float x, float y) : this(x, y, 0) { }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 up => new Vector2(0, 1);

        public void Normalize()
        {
            float length = MathF.Sqrt(x * x + y * y);
            if (length > 0) { x /= length; y /= length; }
        }

        public static Vector2 operator *(Vector2 v, float d) => new Vector2(v.x * d, v.y * d);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed value here, where Unity gives the current screen height in pixels.
        /// </summary>
        public static int height = 1280;
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Input
    {
        /// <summary>
        /// Always false here, unlike Unity, which reports the real button state.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => false;
        public static bool GetMouseButton(int button) => false;
    }
}
