/*
 * Serializable enum of item categories: consumable, melee weapon, or shooter.
 */
using System;
using UnityEngine;
namespace Invector.ItemManager
{
    [Serializable]
    public enum vItemType
    {
        Consumable, MeleeWeapon, Shooter
    }
}
