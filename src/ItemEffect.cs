using System;
using UnityEngine;

[Serializable]
public enum ItemEffect
{
    /// <summary>
    /// Visual effects an item can show.
    /// </summary>
    Pulsing, Fade, None
}
