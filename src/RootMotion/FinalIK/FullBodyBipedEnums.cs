using System;
using UnityEngine;

namespace RootMotion.FinalIK
{
    /// <summary>
    /// Enums for naming FBBIK effectors.
    /// </summary>
    [Serializable]
    public enum FullBodyBipedEffector
    {
        /// <summary>
        /// Stored by index when serialized, so reordering changes saved values.
        /// </summary>
        Body,
        LeftShoulder,
        RightShoulder,
        LeftThigh,
        RightThigh,
        LeftHand,
        RightHand,
        LeftFoot,
        RightFoot
    }

    /// <summary>
    /// Enums for naming FBBIK chains.
    /// </summary>
    [Serializable]
    public enum FullBodyBipedChain
    {
        /// <summary>
        /// Serialized by index; keep order stable.
        /// </summary>
        LeftArm,
        RightArm,
        LeftLeg,
        RightLeg
    }
}
