// The start: does the loader's part and the engine's, and prints what the plug-in and the collider did.
using System;
using System.Reflection;
using UnityEngine;
using static DynamicBoneColliderBase;

// Awake is not public, so it is invoked by reflection, as the engine would.
Call(new ralbeza.Clownpiece_PlayerModel.Clownpiece_PlayerModelPlugin(), "Awake");
OtherLoader.OtherLoader.DirectLoads.ForEach(Console.WriteLine);
Console.WriteLine("H3MP player prefab IDs: " + string.Join(", ", H3MP.GameManager.PlayerPrefabIDs));
if (args.Length == 0) return;

// Needs a Bound name, then a Direction name, matched case-sensitively; Enum.Parse throws on
// anything else, and a single argument throws on args[1].
var collider = new DynamicBonePlaneCollider { m_Bound = Enum.Parse<Bound>(args[0]), m_Direction = Enum.Parse<Direction>(args[1]) };
foreach (var arg in args[2..])
{
    var p = Array.ConvertAll(arg.Split(','), float.Parse);
    var position = new Vector3(p[0], p[1], p[2]);
    // Radius 0 treats the particle as a point; Collide may change position in place through ref.
    var moved = collider.Collide(ref position, 0);
    Console.WriteLine($"{arg} -> {position}, moved: {moved}");
}
Call(collider, "OnDrawGizmosSelected");
Console.WriteLine($"Gizmo line {Gizmos.line} in {Gizmos.color}");

static void Call(object target, string method) =>
    target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, null);
