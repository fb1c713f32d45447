/*
 * Exposes the SLGGame.SLGUIViewType enum to Lua through xLua. __Register writes each of the thirty
 * named values into the type's Lua class table under its member name, plus a __CastFrom function,
 * and registers no members on the object side. __CastFrom takes one argument from Lua and returns
 * the enum. A number is cast straight across, and a string is matched against the thirty names one
 * by one in declaration order. Any other type, or an unknown string, raises a Lua error. Both
 * methods look up the ObjectTranslator for the Lua state they are given, so the type must be
 * registered on that state before scripts call into it.
 */
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
	namespace CSObjectWrap
	{
		public class SLGGameSLGUIViewTypeWrap 
		{
			/// <summary>
			/// Builds the class table that scripts index for this type. The Begin/End pairs must
			/// stay balanced, because each Begin leaves tables on the Lua stack for the calls
			/// between it and its End.
			/// </summary>
			public static void __Register(IntPtr L)
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// All member counts are zero and the lists passed to EndObjectRegister are null,
				// so an SLGUIViewType value in Lua exposes no methods or properties.
				Utils.BeginObjectRegister(typeof(SLGGame.SLGUIViewType), L, translator, 0, 0, 0, 0,  -1);
				
				Utils.EndObjectRegister(typeof(SLGGame.SLGUIViewType), L, translator, null, null
				    , null, null, null);

					// 31 is the thirty values registered below plus __CastFrom, so adding or
					// removing a member changes this count.
					Utils.BeginClassRegister(typeof(SLGGame.SLGUIViewType), L, null, 31, 0, 0);
				    // Each RegisterObject stores one value under its C# name in the class table,
				    // which sits at stack index -4 until EndClassRegister.
				    Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.SLGUIViewType.NONE);
				    Utils.RegisterObject(L, translator, -4, "LOGIN", SLGGame.SLGUIViewType.LOGIN);
				    Utils.RegisterObject(L, translator, -4, "MAINCITY", SLGGame.SLGUIViewType.MAINCITY);
				    Utils.RegisterObject(L, translator, -4, "WORLDMAP", SLGGame.SLGUIViewType.WORLDMAP);
				    Utils.RegisterObject(L, translator, -4, "HERO", SLGGame.SLGUIViewType.HERO);
				    Utils.RegisterObject(L, translator, -4, "HERO_INFO", SLGGame.SLGUIViewType.HERO_INFO);
				    Utils.RegisterObject(L, translator, -4, "TEAM", SLGGame.SLGUIViewType.TEAM);
				    Utils.RegisterObject(L, translator, -4, "TEAM_EXPEDITION", SLGGame.SLGUIViewType.TEAM_EXPEDITION);
				    // This name is mixed case, unlike its neighbours, so Lua must index it as
				    // GuildNone.
				    Utils.RegisterObject(L, translator, -4, "GuildNone", SLGGame.SLGUIViewType.GuildNone);
				    Utils.RegisterObject(L, translator, -4, "GUILD", SLGGame.SLGUIViewType.GUILD);
				    Utils.RegisterObject(L, translator, -4, "BACKPACK", SLGGame.SLGUIViewType.BACKPACK);
				    Utils.RegisterObject(L, translator, -4, "TASK", SLGGame.SLGUIViewType.TASK);
				    Utils.RegisterObject(L, translator, -4, "GUIDETASK", SLGGame.SLGUIViewType.GUIDETASK);
				    Utils.RegisterObject(L, translator, -4, "SHOP", SLGGame.SLGUIViewType.SHOP);
				    Utils.RegisterObject(L, translator, -4, "BARRACKS", SLGGame.SLGUIViewType.BARRACKS);
				    Utils.RegisterObject(L, translator, -4, "MAGICBARRACKS", SLGGame.SLGUIViewType.MAGICBARRACKS);
				    Utils.RegisterObject(L, translator, -4, "CHAPTER", SLGGame.SLGUIViewType.CHAPTER);
				    Utils.RegisterObject(L, translator, -4, "ARENA", SLGGame.SLGUIViewType.ARENA);
				    Utils.RegisterObject(L, translator, -4, "ARMYBUILDING", SLGGame.SLGUIViewType.ARMYBUILDING);
				    Utils.RegisterObject(L, translator, -4, "ASTROLOGY", SLGGame.SLGUIViewType.ASTROLOGY);
				    Utils.RegisterObject(L, translator, -4, "DUNGEONINFO", SLGGame.SLGUIViewType.DUNGEONINFO);
				    Utils.RegisterObject(L, translator, -4, "BUILDINGUP", SLGGame.SLGUIViewType.BUILDINGUP);
				    Utils.RegisterObject(L, translator, -4, "ALTAR", SLGGame.SLGUIViewType.ALTAR);
				    Utils.RegisterObject(L, translator, -4, "BATTLERESULT", SLGGame.SLGUIViewType.BATTLERESULT);
				    Utils.RegisterObject(L, translator, -4, "PLAYER_DETAIL", SLGGame.SLGUIViewType.PLAYER_DETAIL);
				    Utils.RegisterObject(L, translator, -4, "BUILDING_CREATE", SLGGame.SLGUIViewType.BUILDING_CREATE);
				    Utils.RegisterObject(L, translator, -4, "BUILDING_UPGRADER", SLGGame.SLGUIViewType.BUILDING_UPGRADER);
				    Utils.RegisterObject(L, translator, -4, "BATTLE", SLGGame.SLGUIViewType.BATTLE);
				    Utils.RegisterObject(L, translator, -4, "TUTORIAL", SLGGame.SLGUIViewType.TUTORIAL);
				    Utils.RegisterObject(L, translator, -4, "LOADING", SLGGame.SLGUIViewType.LOADING);
				    
					
					// __CastFrom is registered last, as a class-table field alongside the values.
					Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
				Utils.EndClassRegister(typeof(SLGGame.SLGUIViewType), L, translator);
			}
			
			/// <summary>
			/// Exposed to native Lua as a C function. The attribute keeps the static callback
			/// usable under ahead-of-time compilation such as IL2CPP.
			/// </summary>
			[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
			static int __CastFrom(IntPtr L)
			{
                // The translator is looked up on every call from the Lua state, because the
                // callback is static and carries no instance.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Stack index 1 is the first argument, and only its type decides the branch.
			    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
                if (lua_type == LuaTypes.LUA_TNUMBER)
                {
                    // A number is read as an integer and cast with no check that a member has that
                    // value, so out-of-set integers come back as undeclared SLGUIViewType values.
                    translator.PushSLGGameSLGUIViewType(L, (SLGGame.SLGUIViewType)LuaAPI.xlua_tointeger(L,1));
                }
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    // Strings are compared one name at a time in this fixed order, and the first
                    // exact match wins. The list mirrors the RegisterObject calls above.
                    if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.NONE);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "LOGIN"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.LOGIN);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "MAINCITY"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.MAINCITY);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "WORLDMAP"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.WORLDMAP);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "HERO"))
                    {
                        // HERO is checked before HERO_INFO, but each test compares the whole
                        // string, so "HERO_INFO" fails here and matches at the next test.
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.HERO);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "HERO_INFO"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.HERO_INFO);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "TEAM"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.TEAM);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "TEAM_EXPEDITION"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.TEAM_EXPEDITION);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "GuildNone"))
                    {
                        // The string must be passed as GuildNone in this case. "GUILDNONE" matches
                        // nothing and hits the error below.
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.GuildNone);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.GUILD);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "BACKPACK"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.BACKPACK);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "TASK"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.TASK);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "GUIDETASK"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.GUIDETASK);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "SHOP"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.SHOP);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "BARRACKS"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.BARRACKS);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "MAGICBARRACKS"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.MAGICBARRACKS);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAPTER"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.CHAPTER);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "ARENA"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.ARENA);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "ARMYBUILDING"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.ARMYBUILDING);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "ASTROLOGY"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.ASTROLOGY);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "DUNGEONINFO"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.DUNGEONINFO);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILDINGUP"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.BUILDINGUP);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "ALTAR"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.ALTAR);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "BATTLERESULT"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.BATTLERESULT);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "PLAYER_DETAIL"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.PLAYER_DETAIL);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILDING_CREATE"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.BUILDING_CREATE);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILDING_UPGRADER"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.BUILDING_UPGRADER);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "BATTLE"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.BATTLE);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORIAL"))
                    {
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.TUTORIAL);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "LOADING"))
                    {
                        // LOADING is the last name in the chain, so "LOADING" costs twenty-nine
                        // failed comparisons before it matches.
                        translator.PushSLGGameSLGUIViewType(L, SLGGame.SLGUIViewType.LOADING);
                    }
				    else
				    {
                        // Reached for any string other than the thirty names. luaL_error raises
                        // the error in Lua, so nothing is pushed.
                        return LuaAPI.luaL_error(L, "invalid string for SLGGame.SLGUIViewType!");
				    }
                }
                else
                {
                    // Covers nil, booleans, tables, functions and userdata. The message appends
                    // the Lua type that was found.
                    return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.SLGUIViewType! Expect number or string, got + " + lua_type);
                }
				
				// Each successful branch pushed exactly one enum value, which Lua receives as the
				// single return value.
				return 1;
			}
			
			
		}
		
	}
}
