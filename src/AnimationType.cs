using System;

[Serializable]
public enum AnimationType
{
    /// <summary>
    /// Rig kinds an animated character can use.
    /// </summary>
    Humanoid, Generic
}
