using UnityEngine;

namespace Invector
{
    /// <summary>
    /// A character that fights and takes damage.
    /// </summary>
    public class vCharacter : MonoBehaviour
    {
    }
}
