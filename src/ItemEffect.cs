/*
 * Serializable enum of item visual effects: pulsing, fading, or none.
 */
using System;
using UnityEngine;

[Serializable]
public enum ItemEffect
{
    Pulsing, Fade, None
}
