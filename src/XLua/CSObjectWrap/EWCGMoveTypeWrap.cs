/*
 * Publishes EWCGMoveType to Lua. __Register adds NONE, GROUND and FLY plus __CastFrom to the
 * state's class table, and __CastFrom maps a Lua integer or exact member name to an EWCGMoveType
 * pushed back to the caller.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class EWCGMoveTypeWrap 
    {
        private static LuaDLL.lua_CSFunction castFromFunction;

        public EWCGMoveTypeWrap() { }

        public static void __Register(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGMoveType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGMoveType), L, translator, null, null, null, null, null);
            // Four class fields: the three members and __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGMoveType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGMoveType.NONE), EWCGMoveType.NONE);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGMoveType.GROUND), EWCGMoveType.GROUND);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGMoveType.FLY), EWCGMoveType.FLY);
            // The delegate is created on first registration and reused afterwards, and the static
            // field keeps it alive while Lua holds it.
            if (castFromFunction == null)
            {
                castFromFunction = new LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);

            Utils.EndClassRegister(typeof(EWCGMoveType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Cast without a range check: passing 5 yields (EWCGMoveType)5 whether or not a
                // member has that value.
                translator.PushEWCGMoveType(L,(EWCGMoveType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Comparison is exact and case-sensitive, so 'fly' fails while 'FLY' succeeds.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGMoveType(L, EWCGMoveType.NONE);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "GROUND"))
                {
                    translator.PushEWCGMoveType(L, EWCGMoveType.GROUND);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "FLY"))
                {
                    translator.PushEWCGMoveType(L, EWCGMoveType.FLY);
                }                
                else
                {
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGMoveType!");
                }
                
            }
            else
            {
                // Anything but a number or string, including an EWCGMoveType value itself, ends in
                // a Lua error naming the received type.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGMoveType! Expect number or string, got + " + lua_type);
            }
            
            // One result, the pushed enum.
            return 1;
        }
    }
}
