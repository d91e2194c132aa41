/*
 * Serializable enum separating unarmed attacks from attacks made with a melee weapon.
 */
using System;

[Serializable]
public enum AttackType
{
    Unarmed, MeleeWeapon
}
