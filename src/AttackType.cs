using System;

[Serializable]
public enum AttackType
{
    /// <summary>
    /// Whether an attack is made unarmed or with a melee weapon.
    /// </summary>
    Unarmed, MeleeWeapon
}
