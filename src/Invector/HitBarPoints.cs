/*
 * Flags enum of hit bar points; Top, Center and Bottom combine bitwise, and None is zero.
 */
using System;

namespace Invector
{
    [Serializable, Flags]
    public enum HitBarPoints
    {
        None = 0,
        Top = 1,
        Center = 2,
        Bottom = 4
    }
}
