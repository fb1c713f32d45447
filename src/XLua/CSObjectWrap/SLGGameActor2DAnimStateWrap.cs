/*
 * Makes SLGGame.Actor2DAnimState usable from Lua. __Register fills a class table with the enum's
 * named members and a __CastFrom converter, and __CastFrom maps a number or an exact member name
 * to the enum value. Both look up the ObjectTranslator for the given Lua state, which does the
 * pushing.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    using System;

    public class SLGGameActor2DAnimStateWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.Actor2DAnimState), L, translator, 0, 0, 0, 0);
            
			
			
			
			Utils.EndObjectRegister(typeof(SLGGame.Actor2DAnimState), L, translator, null, null,
			    null, null, null);

            // 6 counts the class entries added below: 5 constants and __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.Actor2DAnimState), L, null, 6, 0, 0);
            // Keys keep the C# names with their mixed casing, so Lua must use the lowercase key
            // move, not Move.
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.Actor2DAnimState.None);
            Utils.RegisterObject(L, translator, -4, "Idle", SLGGame.Actor2DAnimState.Idle);
            Utils.RegisterObject(L, translator, -4, "move", SLGGame.Actor2DAnimState.move);
            Utils.RegisterObject(L, translator, -4, "attack", SLGGame.Actor2DAnimState.attack);
            Utils.RegisterObject(L, translator, -4, "death", SLGGame.Actor2DAnimState.death);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.Actor2DAnimState), L, translator);

            
            
            
        }
		
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast through int with no range check, so a value with no named
                // member still arrives in Lua as an Actor2DAnimState.
                translator.PushSLGGameActor2DAnimState(L, (SLGGame.Actor2DAnimState)(int)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Matching is exact: "Idle" matches, while "idle" reaches the error branch below.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
	            {
		            translator.PushSLGGameActor2DAnimState(L, SLGGame.Actor2DAnimState.None);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Idle"))
	            {
		            translator.PushSLGGameActor2DAnimState(L, SLGGame.Actor2DAnimState.Idle);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "move"))
	            {
		            translator.PushSLGGameActor2DAnimState(L, SLGGame.Actor2DAnimState.move);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "attack"))
	            {
		            translator.PushSLGGameActor2DAnimState(L, SLGGame.Actor2DAnimState.attack);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "death"))
	            {
		            translator.PushSLGGameActor2DAnimState(L, SLGGame.Actor2DAnimState.death);
                }
				else
	            {
		            return LuaAPI.luaL_error(L, "invalid string for SLGGame.Actor2DAnimState!");
                }
            }
            else
            {
                // Types other than number and string are rejected with a Lua error that names the
                // type received.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.Actor2DAnimState! Expect number or string, got + " + lua_type);
            }
            
            // Exactly one value, the converted enum, is returned to Lua.
            return 1;
        }
    }
}
