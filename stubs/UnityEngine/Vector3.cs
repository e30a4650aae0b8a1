// Stand-in for the Unity engine's Vector3, with the engine's approximate equality.
namespace UnityEngine
{
#pragma warning disable CS0660, CS0661 // like the engine's, == is approximate and Equals is not
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        /// <summary>
        /// Equal when the squared length of the difference is under 1e-10.
        /// </summary>
        public static bool operator ==(Vector3 lhs, Vector3 rhs)
        {
            float dx = lhs.x - rhs.x;
            float dy = lhs.y - rhs.y;
            float dz = lhs.z - rhs.z;
            return dx * dx + dy * dy + dz * dz < 1e-10f;
        }

        public static bool operator !=(Vector3 lhs, Vector3 rhs)
        {
            return !(lhs == rhs);
        }
    }
#pragma warning restore CS0660, CS0661
}
