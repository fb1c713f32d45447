/*
 * Registers UnityEngine.PlayMode with Lua: StopSameLayer and StopAll become fields of the class
 * table, and __CastFrom converts a script value into the enum. __CastFrom takes an integer by
 * direct cast, or one of those two exact names. For anything else it raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes UnityEngine.PlayMode to Lua as named values plus a __CastFrom converter.
    /// There are no instance members.
    /// </summary>
    public class UnityEnginePlayModeWrap
    {
        /// <summary>
        /// Made once and reused, which keeps the delegate passed to native Lua from being
        /// collected.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public UnityEnginePlayModeWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(UnityEngine.PlayMode), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(UnityEngine.PlayMode), L, translator, null, null, null, null, null);
            // The 3 counts the two named values plus __CastFrom.
            Utils.BeginClassRegister(typeof(UnityEngine.PlayMode), L, null, 3, 0, 0);
            Utils.RegisterObject(L, translator, -4, "StopSameLayer", UnityEngine.PlayMode.StopSameLayer);
            Utils.RegisterObject(L, translator, -4, "StopAll", UnityEngine.PlayMode.StopAll);
            if (castFromFunction == null)
            {
               castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(UnityEngine.PlayMode), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // There is no range check, so any integer becomes a PlayMode value whether or not
                // a member is named for it.
                translator.PushUnityEnginePlayMode(L, (UnityEngine.PlayMode)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Only the two registered names are accepted; any other string reaches the error
                // below.
                if(LuaAPI.xlua_is_eq_str(L, 1, "StopSameLayer"))
                {
                    translator.PushUnityEnginePlayMode(L, UnityEngine.PlayMode.StopSameLayer);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "StopAll"))
                {
                    translator.PushUnityEnginePlayMode(L, UnityEngine.PlayMode.StopAll);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for UnityEngine.PlayMode!");
                }
            }
            else
            {
               // Covers every type other than number or string, including a missing argument.
               return LuaAPI.luaL_error(L, "invalid lua type for UnityEngine.PlayMode! Expect number or string, got + " + lua_type);
            }

            // Returns the single enum value pushed above.
            return 1;
        }
    }
}
