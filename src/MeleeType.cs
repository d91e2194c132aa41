using System;

[Serializable]
public enum MeleeType
{
    /// <summary>
    /// Which actions a melee setup has ready.
    /// </summary>
    OnlyDefense, // Contains ready only for Defense
    OnlyAttack, // Contains ready only for Attack
    AttackAndDefense // Contains ready for Attack and Defense
};
