/*
 * Connects SLGGame.MarchTypeEnum to Lua. __Register adds the nine named values and a __CastFrom
 * converter to the type's class table for one Lua state. The converter turns a Lua integer or a
 * member name into a MarchTypeEnum and pushes it as its single result. Anything else raises a Lua
 * error. The static delegate field lets every state that registers the type share one converter
 * instance.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameMarchTypeEnumWrap 
    {
        
        /// <summary>
        /// Lazily filled by __Register and kept for the process lifetime so the native function
        /// pointer Lua holds stays valid.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.MarchTypeEnum);
			// With zero instance members and null handlers below, MarchTypeEnum values in Lua get
			// no instance members from this wrapper.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
            
            
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The 10 is the nine values registered below plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 10, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", SLGGame.MarchTypeEnum.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Collection", SLGGame.MarchTypeEnum.Collection);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Garrison", SLGGame.MarchTypeEnum.Garrison);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Monster", SLGGame.MarchTypeEnum.Monster);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OtherCastles", SLGGame.MarchTypeEnum.OtherCastles);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OtherCity", SLGGame.MarchTypeEnum.OtherCity);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GarrisonCity", SLGGame.MarchTypeEnum.GarrisonCity);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VisitCity", SLGGame.MarchTypeEnum.VisitCity);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WorldGoldMineCollection", SLGGame.MarchTypeEnum.WorldGoldMineCollection);
			
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            // Stored under the key "__CastFrom" in the class table, next to the enum names.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);

		    Utils.EndClassRegister(type, L, translator);
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// The integer is cast unchecked. A Lua 4 becomes (MarchTypeEnum)4 regardless of
				// which member, if any, has that value.
				translator.PushSLGGameMarchTypeEnum(L, (SLGGame.MarchTypeEnum)LuaAPI.xlua_tointeger(L, 1));
            }
			else if (lua_type == LuaTypes.LUA_TSTRING)
            {
				// A string may be compared against all nine names, so "WorldGoldMineCollection",
				// tested last, takes the most comparisons.
				if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushSLGGameMarchTypeEnum(L, SLGGame.MarchTypeEnum.NONE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Collection"))
				{
					translator.PushSLGGameMarchTypeEnum(L, SLGGame.MarchTypeEnum.Collection);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Garrison"))
				{
					// "Garrison" is also a MarchingStatus name, but this wrapper only knows its
					// own type. Here it always yields MarchTypeEnum.Garrison.
					translator.PushSLGGameMarchTypeEnum(L, SLGGame.MarchTypeEnum.Garrison);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Monster"))
				{
					translator.PushSLGGameMarchTypeEnum(L, SLGGame.MarchTypeEnum.Monster);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "OtherCastles"))
				{
					translator.PushSLGGameMarchTypeEnum(L, SLGGame.MarchTypeEnum.OtherCastles);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "OtherCity"))
				{
					translator.PushSLGGameMarchTypeEnum(L, SLGGame.MarchTypeEnum.OtherCity);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GarrisonCity"))
				{
					translator.PushSLGGameMarchTypeEnum(L, SLGGame.MarchTypeEnum.GarrisonCity);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "VisitCity"))
				{
					translator.PushSLGGameMarchTypeEnum(L, SLGGame.MarchTypeEnum.VisitCity);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "WorldGoldMineCollection"))
				{
					translator.PushSLGGameMarchTypeEnum(L, SLGGame.MarchTypeEnum.WorldGoldMineCollection);
				}
				else 
				{
					// An unrecognised name raises a Lua error; nothing is pushed.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.MarchTypeEnum!");
				}
            }
			else
			{
				// Non-number, non-string arguments, including a missing one, raise a Lua error
				// that names the received Lua type.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.MarchTypeEnum! Expect number or string, got + " + lua_type);
			}
            
            // Every path that gets here has pushed exactly one enum value.
            return 1;
        }
    }
}
