/*
 * Makes SLGGame.BuildingBubbleType usable from Lua. __Register builds an instance side with no
 * members, since the enum carries no instance methods, then fills the class table with the
 * thirteen named values and a __CastFrom converter. Scripts can then read a constant such as
 * ResourceCollect directly, or call __CastFrom with an integer or a member name to get an enum
 * value. __CastFrom reads only its first argument and leaves exactly one result on the stack.
 */
using System;
using SLGGame;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameBuildingBubbleTypeWrap
	{
		public SLGGameBuildingBubbleTypeWrap()
		{
			
		}
		
		
		public static void __Register(IntPtr L)
		{
			// Looks up the translator bound to state L; it is the object that registers and pushes
			// the enum values.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero metamethods, methods, getters and setters: the enum exposes nothing per
			// instance.
			Utils.BeginObjectRegister(typeof(SLGGame.BuildingBubbleType), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(SLGGame.BuildingBubbleType), L, translator, null, null, null, null, null);

            // 14 equals the thirteen RegisterObject calls plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.BuildingBubbleType), L, null, 14, 0, 0);
			// The -4 index is relative to the tables BeginClassRegister left on the stack, so each
			// registration has to stay between that call and EndClassRegister.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.BuildingBubbleType.None);
			Utils.RegisterObject(L, translator, -4, "ResourceCollect", SLGGame.BuildingBubbleType.ResourceCollect);
			Utils.RegisterObject(L, translator, -4, "ArmyIdle", SLGGame.BuildingBubbleType.ArmyIdle);
			Utils.RegisterObject(L, translator, -4, "ArmyRecruitOrCure", SLGGame.BuildingBubbleType.ArmyRecruitOrCure);
			Utils.RegisterObject(L, translator, -4, "ApparatusIdle", SLGGame.BuildingBubbleType.ApparatusIdle);
			Utils.RegisterObject(L, translator, -4, "ApparatusFree", SLGGame.BuildingBubbleType.ApparatusFree);
			Utils.RegisterObject(L, translator, -4, "ApparatusUpgrade", SLGGame.BuildingBubbleType.ApparatusUpgrade);
			Utils.RegisterObject(L, translator, -4, "ScienceIdle", SLGGame.BuildingBubbleType.ScienceIdle);
			Utils.RegisterObject(L, translator, -4, "ScienceFree", SLGGame.BuildingBubbleType.ScienceFree);
			Utils.RegisterObject(L, translator, -4, "ScienceResearch", SLGGame.BuildingBubbleType.ScienceResearch);
			Utils.RegisterObject(L, translator, -4, "PetSchoolIdle", SLGGame.BuildingBubbleType.PetSchoolIdle);
			Utils.RegisterObject(L, translator, -4, "PetSchoolFree", SLGGame.BuildingBubbleType.PetSchoolFree);
			Utils.RegisterObject(L, translator, -4, "PetSchoolResearch", SLGGame.BuildingBubbleType.PetSchoolResearch);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.BuildingBubbleType), L, translator);
		}
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast unchecked: 2 gives whichever member has value 2, and 99
				// gives a BuildingBubbleType value of 99 that has no name here.
				translator.PushSLGGameBuildingBubbleType(L, (SLGGame.BuildingBubbleType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				
					// Names are compared in declaration order, so "PetSchoolResearch" is found
					// only after twelve failed compares; the result is the same enum value Lua
					// reads from the constant of that name.
					if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
					{
						translator.PushSLGGameBuildingBubbleType(L, SLGGame.BuildingBubbleType.None);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "ResourceCollect"))
					{
						translator.PushSLGGameBuildingBubbleType(L, SLGGame.BuildingBubbleType.ResourceCollect);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "ArmyIdle"))
					{
						translator.PushSLGGameBuildingBubbleType(L, SLGGame.BuildingBubbleType.ArmyIdle);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "ArmyRecruitOrCure"))
					{
						translator.PushSLGGameBuildingBubbleType(L, SLGGame.BuildingBubbleType.ArmyRecruitOrCure);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "ApparatusIdle"))
					{
						translator.PushSLGGameBuildingBubbleType(L, SLGGame.BuildingBubbleType.ApparatusIdle);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "ApparatusFree"))
					{
						translator.PushSLGGameBuildingBubbleType(L, SLGGame.BuildingBubbleType.ApparatusFree);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "ApparatusUpgrade"))
					{
						translator.PushSLGGameBuildingBubbleType(L, SLGGame.BuildingBubbleType.ApparatusUpgrade);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "ScienceIdle"))
					{
						translator.PushSLGGameBuildingBubbleType(L, SLGGame.BuildingBubbleType.ScienceIdle);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "ScienceFree"))
					{
						translator.PushSLGGameBuildingBubbleType(L, SLGGame.BuildingBubbleType.ScienceFree);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "ScienceResearch"))
					{
						translator.PushSLGGameBuildingBubbleType(L, SLGGame.BuildingBubbleType.ScienceResearch);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "PetSchoolIdle"))
					{
						translator.PushSLGGameBuildingBubbleType(L, SLGGame.BuildingBubbleType.PetSchoolIdle);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "PetSchoolFree"))
					{
						translator.PushSLGGameBuildingBubbleType(L, SLGGame.BuildingBubbleType.PetSchoolFree);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "PetSchoolResearch"))
					{
						translator.PushSLGGameBuildingBubbleType(L, SLGGame.BuildingBubbleType.PetSchoolResearch);
					}
					else
					{
						// Only the thirteen registered names are accepted here, unlike the numeric
						// path; luaL_error unwinds into Lua and never returns.
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.BuildingBubbleType!");
					}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.BuildingBubbleType! Expect number or string, got + " + lua_type);
			}
			
			// One value, the enum pushed in either branch above, is returned to Lua.
			return 1;
		}
	}
}
