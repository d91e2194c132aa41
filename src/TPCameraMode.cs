/*
 * Serializable enum of third-person camera modes: free directional, fixed angle, or fixed point.
 */
using System;

[Serializable]
public enum TPCameraMode
{
    FreeDirectional, FixedAngle, FixedPoint
}
