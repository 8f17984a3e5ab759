// Stand-in for the Unity engine, which does not run here: only the members that the scripts in
// src/ call, plus what a host needs to build a scene and run frames. No rendering, no assets.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        private readonly List<Component> components = new List<Component>();

        public GameObject() => transform = AddComponent<Transform>();

        public Transform transform { get; }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        /// <summary>Calls the method of that name on every component of this object that has one.</summary>
        public void SendMessage(string methodName)
        {
            foreach (var component in components.ToArray())
                component.GetType().GetMethod(methodName, Type.EmptyTypes)?.Invoke(component, null);
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        public Quaternion rotation { get; set; } = Quaternion.identity;

        /// <summary>Turns by those Euler degrees about this object's own axes.</summary>
        public void Rotate(float xAngle, float yAngle, float zAngle) =>
            rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity => new Quaternion(0, 0, 0, 1);

        /// <summary>z degrees about the z axis, then x about the x axis, then y about the y axis.</summary>
        public static Quaternion Euler(float x, float y, float z) =>
            AngleAxis(y, 0, 1, 0) * AngleAxis(x, 1, 0, 0) * AngleAxis(z, 0, 0, 1);

        private static Quaternion AngleAxis(float degrees, float ax, float ay, float az)
        {
            var half = degrees * MathF.PI / 360f;
            var sin = MathF.Sin(half);
            return new Quaternion(ax * sin, ay * sin, az * sin, MathF.Cos(half));
        }

        public static float Dot(Quaternion a, Quaternion b) => a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;

        /// <summary>Moves from a toward b along the shorter way; t is clamped to 0..1 and the result normalised.</summary>
        public static Quaternion Lerp(Quaternion a, Quaternion b, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            var sign = Dot(a, b) < 0 ? -1f : 1f;
            var q = new Quaternion(a.x + (sign * b.x - a.x) * t, a.y + (sign * b.y - a.y) * t,
                a.z + (sign * b.z - a.z) * t, a.w + (sign * b.w - a.w) * t);
            var length = MathF.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
            return new Quaternion(q.x / length, q.y / length, q.z / length, q.w / length);
        }

        /// <summary>The rotation b followed by the rotation a.</summary>
        public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
            a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
            a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
            a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
            a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

        public override string ToString() => FormattableString.Invariant($"({x:F3}, {y:F3}, {z:F3}, {w:F3})");
    }

    public class Camera : Component
    {
        public float fieldOfView { get; set; } = 60f;
    }

    public class Texture
    {
        public string name { get; set; }
    }

    public class Material
    {
        public Texture mainTexture { get; set; }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;

        public Material material { get; set; } = new Material();
    }

    public class Animation : Component
    {
        /// <summary>The clip that plays now; what the host reads to show it.</summary>
        public string playing { get; private set; }

        public void CrossFade(string animation) => playing = animation;

        public bool IsPlaying(string name) => playing == name;
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public bool Contains(float pointX, float pointY) =>
            pointX >= x && pointX < x + width && pointY >= y && pointY < y + height;
    }

    public static class GUI
    {
        /// <summary>The point clicked in this frame, in GUI points from the top left; set by the host.</summary>
        public static (float x, float y)? click;

        public static bool Button(Rect position, string text) =>
            click is var (x, y) && position.Contains(x, y);
    }

    public static class Input
    {
        private static readonly Dictionary<string, float> axes = new Dictionary<string, float>
        {
            ["Mouse X"] = 0f, ["Mouse Y"] = 0f, ["Mouse ScrollWheel"] = 0f,
        };
        private static bool leftButton;

        public static float GetAxis(string axisName) => axes[axisName];

        public static bool GetMouseButton(int button) => button == 0 && leftButton;

        /// <summary>Sets this frame's mouse motion, wheel and left button; called by the host.</summary>
        public static void SetFrame(float mouseX, float mouseY, float scrollWheel, bool left)
        {
            axes["Mouse X"] = mouseX;
            axes["Mouse Y"] = mouseY;
            axes["Mouse ScrollWheel"] = scrollWheel;
            leftButton = left;
        }
    }

    public static class Time
    {
        /// <summary>The length of this frame in seconds; set by the host.</summary>
        public static float deltaTime { get; set; }
    }
}
