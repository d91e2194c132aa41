/*
 * Serializable enum naming sixteen humanoid bones: arm and leg segments for both sides, plus the
 * chest and head.
 */
using System;

[Serializable]
public enum vHumanBones
{
    RightHand, RightLowerArm, RightUpperArm, RightShoulder, LeftHand, LeftLowerArm, LetfUpperArm, LeftShoulder,
    RightFoot, RightLowerLeg, RightUpperLeg, LeftFoot, LeftLowerLeg, LeftUpperLeg, Chest, Head,
}
