/*
 * Serializable enum with the two animation rig kinds: humanoid and generic.
 */
using System;

[Serializable]
public enum AnimationType
{
    Humanoid, Generic
}
