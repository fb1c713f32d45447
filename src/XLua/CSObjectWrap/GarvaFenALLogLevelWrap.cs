/*
 * __Register builds the ALLogLevel class table for one Lua state: five constants as fields and the
 * shared __CastFrom delegate. __CastFrom maps argument 1 to a level when that argument is a number
 * or an exact constant name, and raises a Lua error for any other input.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes GarvaFen.ALLogLevel to Lua, so scripts can read levels by name or convert numbers
    /// and names through __CastFrom.
    /// </summary>
    public class GarvaFenALLogLevelWrap
    {
        /// <summary>
        /// Created on the first registration and reused afterwards; being static keeps it reachable
        /// by native Lua.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public GarvaFenALLogLevelWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No instance methods, getters or setters are registered, which is why all the counts
            // are zero and all the callbacks are null.
            Utils.BeginObjectRegister(typeof(GarvaFen.ALLogLevel), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(GarvaFen.ALLogLevel), L, translator, null, null, null, null, null);
            // The count 6 equals the five levels plus __CastFrom.
            Utils.BeginClassRegister(typeof(GarvaFen.ALLogLevel), L, null, 6, 0, 0);
            // Slot -4 refers to the class table opened above, so each level appears there as a
            // field.
            Utils.RegisterObject(L, translator, -4, "DEBUG", GarvaFen.ALLogLevel.DEBUG);
            Utils.RegisterObject(L, translator, -4, "WARNING", GarvaFen.ALLogLevel.WARNING);
            Utils.RegisterObject(L, translator, -4, "ERROR", GarvaFen.ALLogLevel.ERROR);
            Utils.RegisterObject(L, translator, -4, "CRUSH", GarvaFen.ALLogLevel.CRUSH);
            Utils.RegisterObject(L, translator, -4, "SYS_OUT", GarvaFen.ALLogLevel.SYS_OUT);
            System.IntPtr __funcptr = L; 
            int __slot = -4; 
            string __name = "__CastFrom"; 
            // The null check makes sure only one delegate is ever built, however many Lua states
            // register this type.
            if (castFromFunction == null)  
            {
               castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(__funcptr, __slot, __name, castFromFunction);
            Utils.EndClassRegister(typeof(GarvaFen.ALLogLevel), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The number is cast as is, so 99 produces an ALLogLevel of 99 even though no name
                // matches it.
                translator.PushGarvaFenALLogLevel(L, (GarvaFen.ALLogLevel)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Comparison is by exact bytes, so "debug" in lower case is rejected.
                if(LuaAPI.xlua_is_eq_str(L, 1, "DEBUG"))
                {
                    translator.PushGarvaFenALLogLevel(L, GarvaFen.ALLogLevel.DEBUG);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WARNING"))
                {
                    translator.PushGarvaFenALLogLevel(L, GarvaFen.ALLogLevel.WARNING);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR"))
                {
                    translator.PushGarvaFenALLogLevel(L, GarvaFen.ALLogLevel.ERROR);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CRUSH"))
                {
                    translator.PushGarvaFenALLogLevel(L, GarvaFen.ALLogLevel.CRUSH);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SYS_OUT"))
                {
                    translator.PushGarvaFenALLogLevel(L, GarvaFen.ALLogLevel.SYS_OUT);
                }
                else
                {
                    // luaL_error raises the error itself; its return value is only handed back to
                    // satisfy the method signature.
                    return LuaAPI.luaL_error(L, "invalid string for GarvaFen.ALLogLevel!");
                }
            }
            else
            {
               return LuaAPI.luaL_error(L, "invalid lua type for GarvaFen.ALLogLevel! Expect number or string, got + " + lua_type);
            }
            
            // One value has been pushed for Lua to receive.
            return 1;
        }
    }
}
