/*
 * Flags enum of hit box roles; Damage and Recoil combine bitwise into 3.
 */
using System;

[Serializable, Flags]
public enum vHitBoxType
{
    Damage = 1, Recoil = 2
}
