using System;
using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Registers System.Collections.Generic.List<int> for Lua. The wrapper lists no members of its own: Lua reaches the public
    /// instance and static members, the constructors and the nested types by reflection.
    /// </summary>
    public class SystemCollectionsGenericList_1_SystemInt32_Wrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionWrap(L, typeof(System.Collections.Generic.List<int>));
        }
    }
}
