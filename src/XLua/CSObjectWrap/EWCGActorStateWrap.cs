/*
 * Makes the EWCGActorState enum usable from Lua. __Register fills a class table with each named
 * constant and a __CastFrom function. __CastFrom turns a Lua number or constant name into an enum
 * value on the stack. __Register must run for a Lua state before scripts there can look the type
 * up. Both methods find the ObjectTranslator for the state they are given, and the cached delegate
 * is the only state they share.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class EWCGActorStateWrap
    {
        /// <summary>
        /// Holds the __CastFrom delegate after the first registration, so later states reuse it. As
        /// a static field it also stays reachable for as long as native Lua may call it.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public EWCGActorStateWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGActorState), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGActorState), L, translator, null, null, null, null, null);
            // The count 9 is the eight constants below plus __CastFrom; change it whenever a
            // constant is added or removed.
            Utils.BeginClassRegister(typeof(EWCGActorState), L, null, 9, 0, 0);
            // Slot -4 is the class table that BeginClassRegister opened, so each value becomes a
            // field there under its C# name.
            Utils.RegisterObject(L, translator, -4, "NONE", EWCGActorState.NONE);
            Utils.RegisterObject(L, translator, -4, "ATTACK", EWCGActorState.ATTACK);
            Utils.RegisterObject(L, translator, -4, "MOVE", EWCGActorState.MOVE);
            Utils.RegisterObject(L, translator, -4, "RUN", EWCGActorState.RUN);
            Utils.RegisterObject(L, translator, -4, "IDLE", EWCGActorState.IDLE);
            Utils.RegisterObject(L, translator, -4, "CONTROL", EWCGActorState.CONTROL);
            Utils.RegisterObject(L, translator, -4, "DYING", EWCGActorState.DYING);
            Utils.RegisterObject(L, translator, -4, "DEATH", EWCGActorState.DEATH);
            System.IntPtr __funcptr = L; 
            int __slot = -4; 
            string __name = "__CastFrom"; 
            if (castFromFunction == null)  
            {
               castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(__funcptr, __slot, __name, castFromFunction);
            Utils.EndClassRegister(typeof(EWCGActorState), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without a range check, so 42 yields an EWCGActorState
                // holding 42 even though no constant has that value.
                translator.PushEWCGActorState(L, (EWCGActorState)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // A string must equal a constant name exactly: "idle" in lower case matches
                // nothing and reaches the error below.
                if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGActorState(L, EWCGActorState.NONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ATTACK"))
                {
                    translator.PushEWCGActorState(L, EWCGActorState.ATTACK);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MOVE"))
                {
                    translator.PushEWCGActorState(L, EWCGActorState.MOVE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RUN"))
                {
                    translator.PushEWCGActorState(L, EWCGActorState.RUN);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "IDLE"))
                {
                    translator.PushEWCGActorState(L, EWCGActorState.IDLE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CONTROL"))
                {
                    translator.PushEWCGActorState(L, EWCGActorState.CONTROL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DYING"))
                {
                    translator.PushEWCGActorState(L, EWCGActorState.DYING);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DEATH"))
                {
                    translator.PushEWCGActorState(L, EWCGActorState.DEATH);
                }
                else
                {
                    // luaL_error raises a Lua error and does not return normally, so nothing is
                    // pushed on this path.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGActorState!");
                }
            }
            else
            {
               return LuaAPI.luaL_error(L, "invalid lua type for EWCGActorState! Expect number or string, got + " + lua_type);
            }
            
            // Reports one result, the pushed enum value, to Lua.
            return 1;
        }
    }
}
