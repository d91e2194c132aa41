using System;

[Serializable]
public enum vHumanBones
{
    /// <summary>
    /// Body bones that can be named for attaching or hitting.
    /// </summary>
    RightHand, RightLowerArm, RightUpperArm, RightShoulder, LeftHand, LeftLowerArm, LetfUpperArm, LeftShoulder,
    RightFoot, RightLowerLeg, RightUpperLeg, LeftFoot, LeftLowerLeg, LeftUpperLeg, Chest, Head,
}
