/*
 * Base for colliders: axis, centre and bound settings, plus an abstract Collide that adjusts a
 * particle through ref.
 */
using UnityEngine;

public abstract class DynamicBoneColliderBase : MonoBehaviour
{
    public enum Direction { X, Y, Z }
    public enum Bound { Outside, Inside }

    public Direction m_Direction;
    public Vector3 m_Center;
    public Bound m_Bound;

    public abstract bool Collide(ref Vector3 particlePosition, float particleRadius);
}
