using UnityEngine;
namespace Invector.CharacterController
{
    [HideInInspector]
    public enum InputDevice
    {
        /// <summary>
        /// Kinds of input device a player can use.
        /// </summary>
        MouseKeyboard, Joystick, Mobile
    }
}
