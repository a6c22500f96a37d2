// Stand-in for the Unity engine, which no package registry serves: only the types and members
// that menubikeControl uses, so that it builds and runs outside Unity. The math is handed to
// System.Numerics.
using System;
using System.Globalization;

namespace UnityEngine {
    public class MonoBehaviour {

        public Transform transform { get; } = new Transform();
    }

    public class Transform {

        // A new Transform stands at the origin with the identity rotation.
        public Vector3 position;
        public Quaternion rotation = new Quaternion(System.Numerics.Quaternion.Identity);

        // Unity is left-handed with +Z forward, so forward is the rotation applied to +Z.
        public Vector3 forward {
            get { return new Vector3(System.Numerics.Vector3.Transform(System.Numerics.Vector3.UnitZ, rotation.value)); }
        }
    }

    public struct Vector3 {

        internal System.Numerics.Vector3 value;

        public Vector3(float x, float y, float z) {
            value = new System.Numerics.Vector3(x, y, z);
        }

        internal Vector3(System.Numerics.Vector3 value) {
            this.value = value;
        }

        public float magnitude {
            get { return value.Length(); }
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.value + b.value); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.value - b.value); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.value * d); }

        public override string ToString() {
            return value.ToString("F2", CultureInfo.InvariantCulture);
        }
    }

    public struct Quaternion {

        internal System.Numerics.Quaternion value;

        internal Quaternion(System.Numerics.Quaternion value) {
            this.value = value;
        }

        // The fraction is clamped to 0..1.
        public static Quaternion Slerp(Quaternion a, Quaternion b, float t) {
            return new Quaternion(System.Numerics.Quaternion.Slerp(a.value, b.value, Math.Clamp(t, 0.0f, 1.0f)));
        }

        // Looks along forward with world up (+Y) as up. CreateWorld looks along -Z, so it is
        // handed the reversed direction to turn +Z onto forward.
        public static Quaternion LookRotation(Vector3 forward) {
            var world = System.Numerics.Matrix4x4.CreateWorld(System.Numerics.Vector3.Zero, -forward.value, System.Numerics.Vector3.UnitY);
            return new Quaternion(System.Numerics.Quaternion.CreateFromRotationMatrix(world));
        }
    }

    // Set by the host before each frame.
    public static class Time {

        public static float deltaTime;
    }
}

// Empty: the script only names it in a using.
namespace UnityEngine.UI {
}
