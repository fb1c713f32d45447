/*
 * Gives Lua access to HealTarget. __Register places OBJECT, SELF and __CastFrom in the state's
 * class table, and __CastFrom turns an integer or one of those two names into a HealTarget on the
 * Lua stack.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class HealTargetWrap 
    {
        private static LuaDLL.lua_CSFunction castFromFunction;

        public HealTargetWrap() { }

        public static void __Register(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(HealTarget), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(HealTarget), L, translator, null, null, null, null, null);
            // Three class fields: OBJECT, SELF and __CastFrom.
            Utils.BeginClassRegister(typeof(HealTarget), L, null, 3, 0, 0);
            Utils.RegisterObject(L, translator, -4, nameof(HealTarget.OBJECT), HealTarget.OBJECT);
            Utils.RegisterObject(L, translator, -4, nameof(HealTarget.SELF), HealTarget.SELF);
            // The delegate is built once and kept static, so all states share it and it is not
            // collected while Lua holds it.
            if (castFromFunction == null)
            {
                castFromFunction = new LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);

            Utils.EndClassRegister(typeof(HealTarget), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast as is, so a number that names no member still converts.
                translator.PushHealTarget(L,(HealTarget)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Only exactly 'OBJECT' or 'SELF' match, case-sensitive; other strings raise the
                // error below.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "OBJECT"))
                {
                    translator.PushHealTarget(L, HealTarget.OBJECT);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SELF"))
                {
                    translator.PushHealTarget(L, HealTarget.SELF);
                }                
                else
                {
                    return LuaDLL.Lua.luaL_error(L, "invalid string for HealTarget!");
                }
                
            }
            else
            {
                // Every other Lua type, a HealTarget userdata included, raises an error that names
                // the received type.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for HealTarget! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
