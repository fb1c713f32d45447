using System;
using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Registers UnityEngine.Object for Lua. The wrapper lists no members of its own: Lua reaches the public
    /// instance and static members, the constructors and the nested types by reflection.
    /// </summary>
    public class UnityEngineObjectWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionWrap(L, typeof(UnityEngine.Object));
        }
    }
}
