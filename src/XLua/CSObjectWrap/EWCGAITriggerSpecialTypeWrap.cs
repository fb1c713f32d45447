/*
 * Makes the EWCGAITriggerSpecialType enum usable from Lua. __Register fills a per-state class
 * table with each member under its name plus __CastFrom, and __CastFrom converts a Lua number or
 * member-name string to the enum. __Register must run on a state before its scripts read these
 * fields.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class EWCGAITriggerSpecialTypeWrap 
    {
        private static LuaDLL.lua_CSFunction castFromFunction;

        public EWCGAITriggerSpecialTypeWrap() { }

        public static void __Register(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGAITriggerSpecialType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGAITriggerSpecialType), L, translator, null, null, null, null, null);
            // The class table is sized for 4 fields: the three members registered below plus
            // __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGAITriggerSpecialType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGAITriggerSpecialType.NONE), EWCGAITriggerSpecialType.NONE);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGAITriggerSpecialType.DIE), EWCGAITriggerSpecialType.DIE);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGAITriggerSpecialType.REINIT_CHILD), EWCGAITriggerSpecialType.REINIT_CHILD);
            // One delegate is kept in a static field and reused by every state, so it stays
            // reachable while native Lua holds its pointer.
            if (castFromFunction == null)
            {
                castFromFunction = new LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);

            Utils.EndClassRegister(typeof(EWCGAITriggerSpecialType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without a range check, so a number that names no member
                // still becomes an enum value.
                translator.PushEWCGAITriggerSpecialType(L,(EWCGAITriggerSpecialType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names match exactly and case-sensitively, and these literals do not follow a
                // renamed member the way the nameof keys do.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGAITriggerSpecialType(L, EWCGAITriggerSpecialType.NONE);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "DIE"))
                {
                    translator.PushEWCGAITriggerSpecialType(L, EWCGAITriggerSpecialType.DIE);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "REINIT_CHILD"))
                {
                    translator.PushEWCGAITriggerSpecialType(L, EWCGAITriggerSpecialType.REINIT_CHILD);
                }                
                else
                {
                    // luaL_error raises a Lua error and does not return; the return only satisfies
                    // the signature.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGAITriggerSpecialType!");
                }
                
            }
            else
            {
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGAITriggerSpecialType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
