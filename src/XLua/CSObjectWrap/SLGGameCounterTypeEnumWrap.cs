/*
 * Lets Lua code use SLGGame.CounterTypeEnum. __Register places every named value and a __CastFrom
 * function into the type's Lua class table for the current state. _CastFrom accepts either an
 * integer or one of the member names and pushes the matching enum value. It raises a Lua error for
 * any other string or any other argument type. The cached delegate in __CastFrom is created once
 * and shared by all states that register the type.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameCounterTypeEnumWrap 
    {
        
        /// <summary>
        /// Lazily built and kept static so the delegate outlives each registration and stays
        /// reachable while Lua can call it.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.CounterTypeEnum);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
            
            
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The 8 is the seven named values plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 8, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", SLGGame.CounterTypeEnum.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BldgQueue", SLGGame.CounterTypeEnum.BldgQueue);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScienceQueue", SLGGame.CounterTypeEnum.ScienceQueue);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FetchedEliteLevelId", SLGGame.CounterTypeEnum.FetchedEliteLevelId);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FetchedLevelId", SLGGame.CounterTypeEnum.FetchedLevelId);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WorldCityVisitBuff", SLGGame.CounterTypeEnum.WorldCityVisitBuff);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Arean1challengedNewRecord", SLGGame.CounterTypeEnum.Arean1challengedNewRecord);
			
			// The null check means a second Lua state reuses the same delegate instead of creating
			// another.
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);

		    Utils.EndClassRegister(type, L, translator);
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The Lua type of argument 1 picks the branch. A number is cast, a string is looked up
            // by name, and anything else raises an error.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// For example, a Lua 3 is cast directly to (CounterTypeEnum)3, with no check that
				// 3 belongs to a named member.
				translator.PushSLGGameCounterTypeEnum(L, (SLGGame.CounterTypeEnum)LuaAPI.xlua_tointeger(L, 1));
            }
			else if (lua_type == LuaTypes.LUA_TSTRING)
            {
				// Up to seven exact comparisons run in order. A partial name such as "Bldg"
				// matches none of them and reaches the error below.
				if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushSLGGameCounterTypeEnum(L, SLGGame.CounterTypeEnum.NONE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BldgQueue"))
				{
					translator.PushSLGGameCounterTypeEnum(L, SLGGame.CounterTypeEnum.BldgQueue);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ScienceQueue"))
				{
					translator.PushSLGGameCounterTypeEnum(L, SLGGame.CounterTypeEnum.ScienceQueue);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FetchedEliteLevelId"))
				{
					translator.PushSLGGameCounterTypeEnum(L, SLGGame.CounterTypeEnum.FetchedEliteLevelId);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FetchedLevelId"))
				{
					translator.PushSLGGameCounterTypeEnum(L, SLGGame.CounterTypeEnum.FetchedLevelId);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "WorldCityVisitBuff"))
				{
					translator.PushSLGGameCounterTypeEnum(L, SLGGame.CounterTypeEnum.WorldCityVisitBuff);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Arean1challengedNewRecord"))
				{
					translator.PushSLGGameCounterTypeEnum(L, SLGGame.CounterTypeEnum.Arean1challengedNewRecord);
				}
				else 
				{
					// Raises a Lua error rather than returning a value. Execution does not
					// continue to the return below.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.CounterTypeEnum!");
				}
            }
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.CounterTypeEnum! Expect number or string, got + " + lua_type);
			}
            
            // Only the success paths reach this line, and each of them has pushed one value.
            return 1;
        }
    }
}
