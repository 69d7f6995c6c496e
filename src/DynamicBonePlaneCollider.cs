/*
 * Keeps dynamic-bone particles on one side of a plane through the collider's transformed center,
 * with the normal taken from the transform's right, up or forward axis according to m_Direction.
 * Collide corrects particle positions, and the gizmo draws that same normal.
 */
using UnityEngine;

[AddComponentMenu("Dynamic Bone/Dynamic Bone Plane Collider")]
public class DynamicBonePlaneCollider : DynamicBoneColliderBase
{
    void OnValidate()
    {
    }

    public override bool Collide(ref Vector3 particlePosition, float particleRadius)
    {
        // Falls back to world up if m_Direction matches none of the three cases; the gizmo repeats
        // this choice so both use one normal.
        Vector3 planeNormal = Vector3.up;
        switch (m_Direction)
        {
            case Direction.X:
                planeNormal = transform.right;
                break;
            case Direction.Y:
                planeNormal = transform.up;
                break;
            case Direction.Z:
                planeNormal = transform.forward;
                break;
        }

        Vector3 c = transform.TransformPoint(m_Center);
        Plane plane = new Plane(planeNormal, c);
        // Signed distance, positive on the side the normal points to.
        var dis = plane.GetDistanceToPoint(particlePosition);
        if (m_Bound == Bound.Outside)
        {
            if (dis < 0.0f)
            {
                // Subtracting the normal times a negative distance moves the particle onto the
                // plane; for example, dis -0.3 shifts it 0.3 along the normal. Returning true
                // tells the caller it was moved.
                particlePosition -= planeNormal * dis;
                return true;
            }
        }
        else
        {
            if (dis > 0.0f)
            {
                // The Inside bound mirrors this, pulling particles that are in front of the plane
                // back onto it.
                particlePosition -= planeNormal * dis;
                return true;
            }
        }

        return false;
    }

    void OnDrawGizmosSelected()
    {
        if (!enabled)
            return;

        if (m_Bound == Bound.Outside)
            Gizmos.color = Color.yellow;
        else
            Gizmos.color = Color.magenta;

        Vector3 planeNormal = Vector3.up;
        switch (m_Direction)
        {
            case Direction.X:
                planeNormal = transform.right;
                break;
            case Direction.Y:
                planeNormal = transform.up;
                break;
            case Direction.Z:
                planeNormal = transform.forward;
                break;
        }

        Vector3 c = transform.TransformPoint(m_Center);
        // Draws a unit-length line along the normal from the plane center, yellow for Outside and
        // magenta for Inside.
        Gizmos.DrawLine(c, c + planeNormal);
    }
}
