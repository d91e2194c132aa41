using System;

[Serializable]
public enum TPCameraMode
{
    /// <summary>
    /// How the third-person camera follows its target.
    /// </summary>
    FreeDirectional, FixedAngle, FixedPoint
}
