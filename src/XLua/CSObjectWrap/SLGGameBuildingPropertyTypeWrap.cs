/*
 * Binds SLGGame.BuildingPropertyType for Lua scripts. Registration gives the type no instance
 * members and publishes its eight named values plus __CastFrom on the class table. __CastFrom
 * accepts either an integer, converted by a plain cast, or one of those eight names, and pushes
 * the matching enum value as its single result. Other argument types, and names outside the list,
 * end in a Lua error.
 */
using System;
using XLua;
using SLGGame;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameBuildingPropertyTypeWrap
	{
		public SLGGameBuildingPropertyTypeWrap()
		{
			
		}
		
		
		public static void __Register(IntPtr L)
		{
			// Each Lua state has its own translator; the one for L performs all registration
			// below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.BuildingPropertyType), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(SLGGame.BuildingPropertyType), L, translator, null, null, null, null, null);

            // 9 counts the eight constants registered next and the __CastFrom function.
            Utils.BeginClassRegister(typeof(SLGGame.BuildingPropertyType), L, null, 9, 0, 0);
			// Every RegisterObject call uses -4, which is relative to the tables
			// BeginClassRegister pushed, so these calls must not move after EndClassRegister.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.BuildingPropertyType.None);
			Utils.RegisterObject(L, translator, -4, "DefaultBuilding", SLGGame.BuildingPropertyType.DefaultBuilding);
			Utils.RegisterObject(L, translator, -4, "BuildingResource", SLGGame.BuildingPropertyType.BuildingResource);
			Utils.RegisterObject(L, translator, -4, "BuildingSoldier", SLGGame.BuildingPropertyType.BuildingSoldier);
			Utils.RegisterObject(L, translator, -4, "BuildingWarehouse", SLGGame.BuildingPropertyType.BuildingWarehouse);
			Utils.RegisterObject(L, translator, -4, "BuildingScience", SLGGame.BuildingPropertyType.BuildingScience);
			Utils.RegisterObject(L, translator, -4, "BuildingCityWall", SLGGame.BuildingPropertyType.BuildingCityWall);
			Utils.RegisterObject(L, translator, -4, "BuildingInsightEye", SLGGame.BuildingPropertyType.BuildingInsightEye);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.BuildingPropertyType), L, translator);
		}
		
		
		/// <summary>
		/// The attribute lets this static method be handed to native Lua code as a callback on AOT
		/// builds such as IL2CPP.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is examined; extra arguments are ignored.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Example: __CastFrom(1) pushes (BuildingPropertyType)1 with no check that 1
				// belongs to a named member.
				translator.PushSLGGameBuildingPropertyType(L, (SLGGame.BuildingPropertyType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				
					// The string is compared against each name in order until one matches;
					// "BuildingInsightEye" needs all eight compares.
					if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
					{
						translator.PushSLGGameBuildingPropertyType(L, SLGGame.BuildingPropertyType.None);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "DefaultBuilding"))
					{
						translator.PushSLGGameBuildingPropertyType(L, SLGGame.BuildingPropertyType.DefaultBuilding);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "BuildingResource"))
					{
						translator.PushSLGGameBuildingPropertyType(L, SLGGame.BuildingPropertyType.BuildingResource);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "BuildingSoldier"))
					{
						translator.PushSLGGameBuildingPropertyType(L, SLGGame.BuildingPropertyType.BuildingSoldier);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "BuildingWarehouse"))
					{
						translator.PushSLGGameBuildingPropertyType(L, SLGGame.BuildingPropertyType.BuildingWarehouse);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "BuildingScience"))
					{
						translator.PushSLGGameBuildingPropertyType(L, SLGGame.BuildingPropertyType.BuildingScience);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "BuildingCityWall"))
					{
						translator.PushSLGGameBuildingPropertyType(L, SLGGame.BuildingPropertyType.BuildingCityWall);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "BuildingInsightEye"))
					{
						translator.PushSLGGameBuildingPropertyType(L, SLGGame.BuildingPropertyType.BuildingInsightEye);
					}
					else
					{
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.BuildingPropertyType!");
					}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.BuildingPropertyType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
		}
	}
}
