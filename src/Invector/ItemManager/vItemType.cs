using System;
using UnityEngine;
namespace Invector.ItemManager
{
    [Serializable]
    public enum vItemType
    {
        /// <summary>
        /// Kinds of items an inventory can hold.
        /// </summary>
        Consumable, MeleeWeapon, Shooter
    }
}
