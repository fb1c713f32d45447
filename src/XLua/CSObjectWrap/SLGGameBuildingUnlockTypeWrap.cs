/*
 * Exposes the SLGGame.BuildingUnlockType enum to Lua through xLua. __Register builds an instance
 * table with no members and a class table holding the two named values plus __CastFrom. __CastFrom
 * turns a Lua integer or member-name string into a pushed enum value. Both methods fetch the
 * ObjectTranslator from the pool by state pointer, so that translator must already exist for L.
 */
using System;

using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameBuildingUnlockTypeWrap
    {
		public static void __Register(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    System.Type type = typeof(SLGGame.BuildingUnlockType);
		    Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The field count 3 is the two named values plus the __CastFrom function; the zeros
		    // mean no static getters or setters.
		    Utils.BeginClassRegister(type, L, null, 3, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MainCityLevel", SLGGame.BuildingUnlockType.MainCityLevel);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnlockGround", SLGGame.BuildingUnlockType.UnlockGround);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
		    
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
		    if (lua_type == LuaTypes.LUA_TNUMBER)
		    {
		        // A number is cast straight to the enum, so an integer matching neither member
		        // still yields a BuildingUnlockType; only argument 1 is read.
		        translator.PushSLGGameBuildingUnlockType(L, (SLGGame.BuildingUnlockType)LuaAPI.xlua_tointeger(L, 1));
		    }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "MainCityLevel"))
                {
                    translator.PushSLGGameBuildingUnlockType(L, SLGGame.BuildingUnlockType.MainCityLevel);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UnlockGround"))
                {
                    translator.PushSLGGameBuildingUnlockType(L, SLGGame.BuildingUnlockType.UnlockGround);
                }
                else
                {
                    // luaL_error raises a Lua error; returning its result only satisfies the int
                    // signature.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.BuildingUnlockType!");
                }
            }
		    else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.BuildingUnlockType! Expect number or string, got + " + lua_type);
            }
			
			return 1;
		}
		
		
		
    }
}
