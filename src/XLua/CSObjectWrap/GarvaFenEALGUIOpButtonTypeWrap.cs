/*
 * __Register fills a Lua class table with the three button types and the cached __CastFrom
 * delegate, for the Lua state it is given. __CastFrom converts argument 1, given as an integer or
 * an exact constant name, into a button type on the stack. Any other input raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes GarvaFen.EALGUIOpButtonType to Lua as named values plus a __CastFrom converter.
    /// There are no instance members.
    /// </summary>
    public class GarvaFenEALGUIOpButtonTypeWrap
    {
        /// <summary>
        /// Built once and kept in a static field, so every registration shares one delegate and it
        /// stays reachable while native code may call it.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public GarvaFenEALGUIOpButtonTypeWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(GarvaFen.EALGUIOpButtonType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(GarvaFen.EALGUIOpButtonType), L, translator, null, null, null, null, null);
            // Four entries: NONE, OP_BTN, ASSIST_BTN and __CastFrom.
            Utils.BeginClassRegister(typeof(GarvaFen.EALGUIOpButtonType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "NONE", GarvaFen.EALGUIOpButtonType.NONE);
            Utils.RegisterObject(L, translator, -4, "OP_BTN", GarvaFen.EALGUIOpButtonType.OP_BTN);
            Utils.RegisterObject(L, translator, -4, "ASSIST_BTN", GarvaFen.EALGUIOpButtonType.ASSIST_BTN);
            System.IntPtr __funcptr = L; 
            int __slot = -4; 
            string __name = "__CastFrom"; 
            // The delegate is created only on the first registration; later calls reuse it.
            if (castFromFunction == null)  
            {
               castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(__funcptr, __slot, __name, castFromFunction);
            Utils.EndClassRegister(typeof(GarvaFen.EALGUIOpButtonType), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // No range check is made: an integer such as 7 is cast even if it matches no
                // constant.
                translator.PushGarvaFenEALGUIOpButtonType(L, (GarvaFen.EALGUIOpButtonType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are matched case-sensitively and as whole strings.
                if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushGarvaFenEALGUIOpButtonType(L, GarvaFen.EALGUIOpButtonType.NONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "OP_BTN"))
                {
                    translator.PushGarvaFenEALGUIOpButtonType(L, GarvaFen.EALGUIOpButtonType.OP_BTN);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ASSIST_BTN"))
                {
                    translator.PushGarvaFenEALGUIOpButtonType(L, GarvaFen.EALGUIOpButtonType.ASSIST_BTN);
                }
                else
                {
                    // A string that matches no constant raises a Lua error, and nothing is pushed.
                    return LuaAPI.luaL_error(L, "invalid string for GarvaFen.EALGUIOpButtonType!");
                }
            }
            else
            {
               // Any type other than number or string reaches this error, and the Lua type name
               // appears in the message.
               return LuaAPI.luaL_error(L, "invalid lua type for GarvaFen.EALGUIOpButtonType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
