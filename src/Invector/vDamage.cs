/*
 * Declares the Damage class and two serializable point structs. BoxPoint holds top, center and
 * bottom positions, and ClipPlanePoints holds the four corners of a plane as Vector3 values.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using Invector.EventSystems;

namespace Invector
{
    /// <summary>
    /// The damage that one hit deals.
    /// </summary>
    public class Damage
    {
    }

    [System.Serializable]
    public struct BoxPoint
    {
        public Vector3 top, center, bottom;
    }

    [System.Serializable]
    public struct ClipPlanePoints
    {
        public Vector3 UpperLeft;
        public Vector3 UpperRight;
        public Vector3 LowerLeft;
        public Vector3 LowerRight;
    }
}
