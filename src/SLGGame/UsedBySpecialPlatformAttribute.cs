using System;

namespace SLGGame
{
    /// <summary>
    /// Marks a class that only some platforms' builds use (GUIWndActivityGeneralCycle), so that it is
    /// kept when code unused on the current platform is stripped.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class UsedBySpecialPlatformAttribute : Attribute
    {
    }
}
