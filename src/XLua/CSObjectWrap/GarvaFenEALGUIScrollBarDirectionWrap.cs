/*
 * For each Lua state it is given, __Register adds the VERTICAL and HORIZONTAL constants and a
 * shared __CastFrom delegate to a class table. __CastFrom accepts an integer or one of those two
 * names as its first argument and pushes the matching enum value. Any other argument raises a Lua
 * error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes GarvaFen.EALGUIScrollBarDirection to Lua as a table of named values plus a
    /// __CastFrom converter. It holds no instance members.
    /// </summary>
    public class GarvaFenEALGUIScrollBarDirectionWrap
    {
        /// <summary>
        /// Filled the first time __Register runs; the static reference keeps the native callback's
        /// target alive.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public GarvaFenEALGUIScrollBarDirectionWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(GarvaFen.EALGUIScrollBarDirection), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(GarvaFen.EALGUIScrollBarDirection), L, translator, null, null, null, null, null);
            // The count 3 is the two directions plus __CastFrom.
            Utils.BeginClassRegister(typeof(GarvaFen.EALGUIScrollBarDirection), L, null, 3, 0, 0);
            Utils.RegisterObject(L, translator, -4, "VERTICAL", GarvaFen.EALGUIScrollBarDirection.VERTICAL);
            Utils.RegisterObject(L, translator, -4, "HORIZONTAL", GarvaFen.EALGUIScrollBarDirection.HORIZONTAL);
            System.IntPtr __funcptr = L; 
            int __slot = -4; 
            string __name = "__CastFrom"; 
            // The null check keeps one delegate for all Lua states instead of creating one for
            // each registration.
            if (castFromFunction == null)  
            {
               castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(__funcptr, __slot, __name, castFromFunction);
            Utils.EndClassRegister(typeof(GarvaFen.EALGUIScrollBarDirection), L, translator);
        }

        /// <summary>
        /// The attribute allows the method to be called from native Lua code under ahead-of-time
        /// compilation.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast directly, so values other than the two named ones pass
                // through unchanged.
                translator.PushGarvaFenEALGUIScrollBarDirection(L, (GarvaFen.EALGUIScrollBarDirection)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Only exact, case-sensitive matches on the two names succeed.
                if(LuaAPI.xlua_is_eq_str(L, 1, "VERTICAL"))
                {
                    translator.PushGarvaFenEALGUIScrollBarDirection(L, GarvaFen.EALGUIScrollBarDirection.VERTICAL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HORIZONTAL"))
                {
                    translator.PushGarvaFenEALGUIScrollBarDirection(L, GarvaFen.EALGUIScrollBarDirection.HORIZONTAL);
                }
                else
                {
                    // This error is raised inside Lua, so the method does not continue past it.
                    return LuaAPI.luaL_error(L, "invalid string for GarvaFen.EALGUIScrollBarDirection!");
                }
            }
            else
            {
               return LuaAPI.luaL_error(L, "invalid lua type for GarvaFen.EALGUIScrollBarDirection! Expect number or string, got + " + lua_type);
            }
            
            // One result, the enum value, is returned to Lua.
            return 1;
        }
    }
}
