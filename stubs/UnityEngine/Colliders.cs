// Stand-in for the physics components (3D and 2D colliders, CharacterController, Rigidbody): nothing is
// simulated; they keep their shape and settings.
namespace UnityEngine
{
    public class Collider : Component { }
    public sealed class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
    }
    public sealed class SphereCollider : Collider { }
    public sealed class CapsuleCollider : Collider { }
    public sealed class MeshCollider : Collider { }
    public sealed class CharacterController : Collider { }
    public class Collider2D : Behaviour { public Vector2 offset { get; set; } }
    public sealed class BoxCollider2D : Collider2D { public Vector2 size { get; set; } = Vector2.one; }
    public sealed class Rigidbody : Component { }
}
