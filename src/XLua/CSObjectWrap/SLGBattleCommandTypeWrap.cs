/*
 * Exposes SLGBattle.CommandType, with its two values SKILL and MOVE, to Lua via xLua, and adds
 * __CastFrom so scripts can turn a number or one of those names into a CommandType.
 */
using System;
using XLua;
using CommandType = SLGBattle.CommandType;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGBattleCommandTypeWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGBattle.CommandType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGBattle.CommandType), L, translator, null, null, null, null, null);

            // 3 is the two commands plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGBattle.CommandType), L, null, 3, 0, 0);
            Utils.RegisterObject(L, translator, -4, "SKILL", CommandType.SKILL);
            Utils.RegisterObject(L, translator, -4, "MOVE", CommandType.MOVE);
            
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGBattle.CommandType), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // No range check: an integer other than those of SKILL and MOVE still becomes a
                // CommandType.
                translator.PushSLGBattleCommandType(L, (CommandType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Only the two exact names are accepted; anything else, such as "skill", errors.
                if (LuaAPI.xlua_is_eq_str(L, 1, "SKILL"))
                {
                    translator.PushSLGBattleCommandType(L, CommandType.SKILL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MOVE"))
                {
                    translator.PushSLGBattleCommandType(L, CommandType.MOVE);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGBattle.CommandType!");
                }
            }
            else
            {
                // For nil, a table or a boolean, the script gets this error rather than a value.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGBattle.CommandType! Expect number or string, got + " + lua_type);
            }
			
            // The single pushed CommandType is the call's one return value in Lua.
            return 1;
        }
    }
}
