// Stand-in for Unity's engine.
namespace UnityEngine
{
    /// <summary>
    /// Constructible with new and holding position as a plain field, unlike Unity, where Transform
    /// is a component with a protected constructor and position is a property.
    /// </summary>
    public class Transform { public Vector3 position; }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
        public Vector3 normalized { get { float length = System.MathF.Sqrt(x * x + y * y + z * z); return length > 1E-05f ? new(x / length, y / length, z / length) : default; } }
        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }
}
