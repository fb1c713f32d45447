/*
 * Exposes the SLGGame.CityBuildingType enum to Lua through xLua. __Register gives the instance
 * side no members. It fills the class table with the 18 named values and a __CastFrom function.
 * __CastFrom reads its first Lua argument and accepts an integer or a member name. It pushes the
 * matching enum value through the translator or raises a Lua error. The translator is fetched from
 * the pool for the given state on every call, so registration and casting must run against a state
 * that already has one.
 */
using System;

using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameCityBuildingTypeWrap
    {
		public static void __Register(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    System.Type type = typeof(SLGGame.CityBuildingType);
		    // No instance members are registered: every count is zero and EndObjectRegister
		    // receives null callbacks, so no instance methods, getters or setters are exposed for
		    // this type.
		    Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // 19 is the 18 named values, None through Froge, plus __CastFrom; the counts size the
		    // class table, so they should track the registration list when a member is added.
		    Utils.BeginClassRegister(type, L, null, 19, 0, 0);
			
			// Each RegisterObject stores the enum value, boxed as an object, under its member name
			// in the class table, so Lua reads a ready value by name.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.CityBuildingType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Castle", SLGGame.CityBuildingType.Castle);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityWall", SLGGame.CityBuildingType.CityWall);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Warehouse", SLGGame.CityBuildingType.Warehouse);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GoldMine", SLGGame.CityBuildingType.GoldMine);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Sawmill", SLGGame.CityBuildingType.Sawmill);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Quarry", SLGGame.CityBuildingType.Quarry);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Smelt", SLGGame.CityBuildingType.Smelt);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Farm", SLGGame.CityBuildingType.Farm);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Institute", SLGGame.CityBuildingType.Institute);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Barracks", SLGGame.CityBuildingType.Barracks);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hospital", SLGGame.CityBuildingType.Hospital);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "StrengthenAltar", SLGGame.CityBuildingType.StrengthenAltar);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RecycleBin", SLGGame.CityBuildingType.RecycleBin);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mintage", SLGGame.CityBuildingType.Mintage);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PetSchool", SLGGame.CityBuildingType.PetSchool);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Altar", SLGGame.CityBuildingType.Altar);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Froge", SLGGame.CityBuildingType.Froge);
			
			// __CastFrom lives in the same class table as the values, so Lua calls it as a static
			// function of the type.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
		    
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		
        /// <summary>
        /// MonoPInvokeCallback lets ahead-of-time builds hand this static method to native Lua as a
        /// C function pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
		    // Numbers skip name matching: the integer at index 1 is cast to CityBuildingType
		    // without checking it against the declared members.
		    if (lua_type == LuaTypes.LUA_TNUMBER)
		    {
		        translator.PushSLGGameCityBuildingType(L, (SLGGame.CityBuildingType)LuaAPI.xlua_tointeger(L, 1));
		    }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tested in registration order until one matches; "Froge" passes 17
                // failed comparisons before it matches, so cost grows with a member's position.
                // Strings must spell the member exactly as the enum does.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameCityBuildingType(L, SLGGame.CityBuildingType.None);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Castle"))
                {
                    translator.PushSLGGameCityBuildingType(L, SLGGame.CityBuildingType.Castle);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CityWall"))
                {
                    translator.PushSLGGameCityBuildingType(L, SLGGame.CityBuildingType.CityWall);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Warehouse"))
                {
                    translator.PushSLGGameCityBuildingType(L, SLGGame.CityBuildingType.Warehouse);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GoldMine"))
                {
                    translator.PushSLGGameCityBuildingType(L, SLGGame.CityBuildingType.GoldMine);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Sawmill"))
                {
                    translator.PushSLGGameCityBuildingType(L, SLGGame.CityBuildingType.Sawmill);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Quarry"))
                {
                    translator.PushSLGGameCityBuildingType(L, SLGGame.CityBuildingType.Quarry);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Smelt"))
                {
                    translator.PushSLGGameCityBuildingType(L, SLGGame.CityBuildingType.Smelt);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Farm"))
                {
                    translator.PushSLGGameCityBuildingType(L, SLGGame.CityBuildingType.Farm);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Institute"))
                {
                    translator.PushSLGGameCityBuildingType(L, SLGGame.CityBuildingType.Institute);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Barracks"))
                {
                    translator.PushSLGGameCityBuildingType(L, SLGGame.CityBuildingType.Barracks);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Hospital"))
                {
                    translator.PushSLGGameCityBuildingType(L, SLGGame.CityBuildingType.Hospital);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "StrengthenAltar"))
                {
                    translator.PushSLGGameCityBuildingType(L, SLGGame.CityBuildingType.StrengthenAltar);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RecycleBin"))
                {
                    translator.PushSLGGameCityBuildingType(L, SLGGame.CityBuildingType.RecycleBin);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Mintage"))
                {
                    translator.PushSLGGameCityBuildingType(L, SLGGame.CityBuildingType.Mintage);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PetSchool"))
                {
                    translator.PushSLGGameCityBuildingType(L, SLGGame.CityBuildingType.PetSchool);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Altar"))
                {
                    translator.PushSLGGameCityBuildingType(L, SLGGame.CityBuildingType.Altar);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Froge"))
                {
                    translator.PushSLGGameCityBuildingType(L, SLGGame.CityBuildingType.Froge);
                }
                else
                {
                    // A string matching none of the 18 names raises a Lua error rather than
                    // falling back to None.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.CityBuildingType!");
                }
            }
		    else
            {
                // Nil, booleans, tables and any other non-number, non-string type end here.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.CityBuildingType! Expect number or string, got + " + lua_type);
            }
			
			// One result, the pushed enum value, is left on the stack for Lua.
			return 1;
		}
		
		
		
    }
}
