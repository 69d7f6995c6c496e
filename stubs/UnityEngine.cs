// Stand-in for the Unity engine: only the members this project uses; nothing is rendered.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 up => new Vector3(0, 1, 0);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public struct Plane
    {
        Vector3 normal;
        float distance;
        public Plane(Vector3 inNormal, Vector3 inPoint) { normal = inNormal; distance = -Dot(inNormal, inPoint); }
        public float GetDistanceToPoint(Vector3 point) => Dot(normal, point) + distance;
        static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
    }

    public class Transform
    {
        public Vector3 position, right = new Vector3(1, 0, 0), up = Vector3.up, forward = new Vector3(0, 0, 1);
        public Vector3 TransformPoint(Vector3 p) => position + right * p.x + up * p.y + forward * p.z;
    }

    public class MonoBehaviour
    {
        public bool enabled = true;
        public Transform transform = new Transform();
    }

    /// <summary>
    /// An enum here, unlike Unity's Color struct with static yellow and magenta properties.
    /// </summary>
    public enum Color { yellow, magenta }

    public static class Gizmos
    {
        public static Color color;
        public static (Vector3 from, Vector3 to)? line;
        /// <summary>
        /// Keeps only the last line as a field instead of drawing, unlike Unity.
        /// </summary>
        public static void DrawLine(Vector3 from, Vector3 to) => line = (from, to);
    }

    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }
}
