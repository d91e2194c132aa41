using System;

/// <summary>
/// Which actions a melee setup has ready.
/// </summary>
[Serializable]
public enum MeleeType
{
    OnlyDefense, // Contains ready only for Defense
    OnlyAttack, // Contains ready only for Attack
    AttackAndDefense // Contains ready for Attack and Defense
};
