/*
 * Publishes SLGBattle.BattleActorType to Lua scripts via xLua. The class table receives NONE,
 * NORMAL, HERO, BUILDING, APPARATUS and TOWER plus __CastFrom, and the instance side gets no
 * members. __CastFrom accepts one argument and answers with one BattleActorType, taken from a
 * number by cast or from a name by exact comparison.
 */
using System;
using XLua;
using BattleActorType = SLGBattle.BattleActorType;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGBattleBattleActorTypeWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGBattle.BattleActorType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGBattle.BattleActorType), L, translator, null, null, null, null, null);

            // 7 equals the six registered names plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGBattle.BattleActorType), L, null, 7, 0, 0);
            Utils.RegisterObject(L, translator, -4, "NONE", BattleActorType.NONE);
            Utils.RegisterObject(L, translator, -4, "NORMAL", BattleActorType.NORMAL);
            Utils.RegisterObject(L, translator, -4, "HERO", BattleActorType.HERO);
            Utils.RegisterObject(L, translator, -4, "BUILDING", BattleActorType.BUILDING);
            Utils.RegisterObject(L, translator, -4, "APPARATUS", BattleActorType.APPARATUS);
            Utils.RegisterObject(L, translator, -4, "TOWER", BattleActorType.TOWER);
            
			
			// __CastFrom is stored under that exact key, so scripts must call it by this name.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGBattle.BattleActorType), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is read; any further arguments have no effect.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Casting skips validation: for example, a Lua 100 yields BattleActorType value
                // 100 whether or not a member has it.
                translator.PushSLGBattleBattleActorType(L, (BattleActorType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // A name must match one of the six exactly; "Hero" or "hero" goes to the error
                // below.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushSLGBattleBattleActorType(L, BattleActorType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NORMAL"))
                {
                    translator.PushSLGBattleBattleActorType(L, BattleActorType.NORMAL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HERO"))
                {
                    translator.PushSLGBattleBattleActorType(L, BattleActorType.HERO);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BUILDING"))
                {
                    translator.PushSLGBattleBattleActorType(L, BattleActorType.BUILDING);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "APPARATUS"))
                {
                    translator.PushSLGBattleBattleActorType(L, BattleActorType.APPARATUS);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TOWER"))
                {
                    translator.PushSLGBattleBattleActorType(L, BattleActorType.TOWER);
                }
                else
                {
                    // An unknown name raises a Lua error in the caller, and no enum value is
                    // returned.
                    return LuaAPI.luaL_error(L, "invalid string for SLGBattle.BattleActorType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGBattle.BattleActorType! Expect number or string, got + " + lua_type);
            }
			
            // Reached only after one of the push calls above put a BattleActorType on the stack.
            return 1;
        }
    }
}
