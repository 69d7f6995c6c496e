using System.IO;
using System.Reflection;
using ralbeza.Clownpiece_PlayerModel;
using UnityEngine;
using Xunit;
using static DynamicBoneColliderBase;

public class Tests
{
    static void Call(object target, string method) =>
        target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, null);

    [Fact]
    public void AwakeRegistersTheBundleAndThePlayerPrefab()
    {
        Call(new Clownpiece_PlayerModelPlugin(), "Awake");
        var load = Assert.Single(OtherLoader.OtherLoader.DirectLoads);
        Assert.True(File.Exists(Path.Combine(load.folderPath, load.loadAny)));
        Assert.Contains("Clownpiece", H3MP.GameManager.PlayerPrefabIDs);
    }

    [Fact]
    public void CollidePutsParticlesOnTheWrongSideOntoTheTurnedPlane()
    {
        var collider = new DynamicBonePlaneCollider { m_Direction = Direction.Y, m_Center = new Vector3(0, 2, 0) };
        // TransformPoint maps the centre (0,2,0) to (1,0,0) + up·2 = (-1,0,0), the x where
        // particles on the wrong side must land.
        collider.transform.position = new Vector3(1, 0, 0);
        collider.transform.right = new Vector3(0, 1, 0);
        collider.transform.up = new Vector3(-1, 0, 0);
        // Swapping the bound swaps which of x = 0 and x = -3 is the wrong side.
        foreach (var (bound, wrongX, rightX) in new[] { (Bound.Outside, 0f, -3f), (Bound.Inside, -3f, 0f) })
        {
            collider.m_Bound = bound;
            var particle = new Vector3(wrongX, 5, 0);
            Assert.True(collider.Collide(ref particle, 1));
            Assert.Equal(new Vector3(-1, 5, 0), particle);
            particle = new Vector3(rightX, 5, 0);
            Assert.False(collider.Collide(ref particle, 1));
            Assert.Equal(new Vector3(rightX, 5, 0), particle);
        }
    }

    [Fact]
    public void GizmoDrawsTheNormalInTheBoundsColourOnlyWhenEnabled()
    {
        var collider = new DynamicBonePlaneCollider { m_Direction = Direction.Z, m_Center = new Vector3(1, 0, 0) };
        foreach (var (bound, colour) in new[] { (Bound.Outside, Color.yellow), (Bound.Inside, Color.magenta) })
        {
            collider.m_Bound = bound;
            Call(collider, "OnDrawGizmosSelected");
            Assert.Equal((new Vector3(1, 0, 0), new Vector3(1, 0, 1)), Gizmos.line);
            Assert.Equal(colour, Gizmos.color);
        }
        // The static line still holds the last drawing, so it is cleared to show that a disabled
        // collider draws none.
        Gizmos.line = null;
        collider.enabled = false;
        Call(collider, "OnDrawGizmosSelected");
        Assert.Null(Gizmos.line);
    }
}
