/*
 * Binds SLGBattle.BattleActorState for Lua via xLua, with the BattleActorState alias used in the
 * value and push lines. __Register gives the instance side no members, then fills the class table
 * with the eight states NONE through DEATH and __CastFrom. __CastFrom converts a Lua number by a
 * plain cast and a Lua string by comparing it with each of the eight names in turn, pushing one
 * result or raising a Lua error.
 */
using System;
using XLua;
using BattleActorState = SLGBattle.BattleActorState;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGBattleBattleActorStateWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGBattle.BattleActorState), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGBattle.BattleActorState), L, translator, null, null, null, null, null);

            // 9 is the eight states plus __CastFrom; adding a state means adding a RegisterObject
            // line, a string test below and raising this count.
            Utils.BeginClassRegister(typeof(SLGBattle.BattleActorState), L, null, 9, 0, 0);
            Utils.RegisterObject(L, translator, -4, "NONE", BattleActorState.NONE);
            Utils.RegisterObject(L, translator, -4, "ATTACK", BattleActorState.ATTACK);
            Utils.RegisterObject(L, translator, -4, "MOVE", BattleActorState.MOVE);
            Utils.RegisterObject(L, translator, -4, "RUN", BattleActorState.RUN);
            Utils.RegisterObject(L, translator, -4, "IDLE", BattleActorState.IDLE);
            Utils.RegisterObject(L, translator, -4, "CONTROL", BattleActorState.CONTROL);
            Utils.RegisterObject(L, translator, -4, "DYING", BattleActorState.DYING);
            Utils.RegisterObject(L, translator, -4, "DEATH", BattleActorState.DEATH);
            
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGBattle.BattleActorState), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numeric input skips the names entirely: any integer becomes a BattleActorState,
                // named or not.
                translator.PushSLGBattleBattleActorState(L, (BattleActorState)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Up to eight string comparisons run before a name is rejected; "DEATH" is found
                // on the last one.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushSLGBattleBattleActorState(L, BattleActorState.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ATTACK"))
                {
                    translator.PushSLGBattleBattleActorState(L, BattleActorState.ATTACK);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MOVE"))
                {
                    translator.PushSLGBattleBattleActorState(L, BattleActorState.MOVE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "RUN"))
                {
                    translator.PushSLGBattleBattleActorState(L, BattleActorState.RUN);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "IDLE"))
                {
                    translator.PushSLGBattleBattleActorState(L, BattleActorState.IDLE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "CONTROL"))
                {
                    translator.PushSLGBattleBattleActorState(L, BattleActorState.CONTROL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DYING"))
                {
                    translator.PushSLGBattleBattleActorState(L, BattleActorState.DYING);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DEATH"))
                {
                    translator.PushSLGBattleBattleActorState(L, BattleActorState.DEATH);
                }
                else
                {
                    // The message names the full SLGBattle type even though the code uses the
                    // short alias.
                    return LuaAPI.luaL_error(L, "invalid string for SLGBattle.BattleActorState!");
                }
            }
            else
            {
                // Every non-number, non-string argument, nil included, ends here with a Lua error.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGBattle.BattleActorState! Expect number or string, got + " + lua_type);
            }
			
            // Exactly one value is left for Lua when no error was raised.
            return 1;
        }
    }
}
