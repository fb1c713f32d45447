/*
 * Binds the SLGGame.SLGLockFuncType enum into a Lua state so scripts can use its members by name
 * and convert raw values into it. __Register runs once per state. It creates an object metatable
 * with no instance members, then fills the class table with every listed member and a __CastFrom
 * function. __CastFrom accepts either an integer, which it casts directly, or an exact member
 * name, which it finds by sequential comparison. It then pushes the enum back through the
 * translator. Both methods fetch the ObjectTranslator for the same L, so the pool must hold one
 * for that state before Lua code reaches this type.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
using SLGGame;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state of its own; both methods are static and work only on the Lua state passed in.
    /// </summary>
    public class SLGGameSLGLockFuncTypeWrap 
    {
		/// <summary>
		/// Call order matters: object registration must be opened and closed first, then class
		/// registration opened, populated and closed. RegisterObject and RegisterFunc calls only
		/// make sense between BeginClassRegister and EndClassRegister.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
			// The translator is what turns C# values, including the enum members below, into Lua
			// values for this particular state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SLGGame.SLGLockFuncType);
			// Zero method, getter and setter counts mean an SLGLockFuncType value in Lua exposes
			// no instance members from this binding.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			// Null tables close the object side without adding any instance members.
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // 39 matches the class fields registered below: 38 enum members from NONE through
            // ROADTODCONQUEST plus __CastFrom. The count should change whenever a member is added
            // or removed.
            Utils.BeginClassRegister(type, L, null, 39, 0, 0);
			
			// Each RegisterObject writes into the class table at stack index -4, keyed by the
			// exact member name, so Lua reads SLGLockFuncType.NONE and so on.
			Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.SLGLockFuncType.NONE);
			Utils.RegisterObject(L, translator, -4, "MAINCITY", SLGGame.SLGLockFuncType.MAINCITY);
			Utils.RegisterObject(L, translator, -4, "WORLDMAP", SLGGame.SLGLockFuncType.WORLDMAP);
			Utils.RegisterObject(L, translator, -4, "HERO", SLGGame.SLGLockFuncType.HERO);
			Utils.RegisterObject(L, translator, -4, "HERO_INFO", SLGGame.SLGLockFuncType.HERO_INFO);
			Utils.RegisterObject(L, translator, -4, "TEAM", SLGGame.SLGLockFuncType.TEAM);
			// GuildNone and GUILD are separate keys; spelling and letter case must match exactly
			// when Lua looks them up.
			Utils.RegisterObject(L, translator, -4, "GuildNone", SLGGame.SLGLockFuncType.GuildNone);
			Utils.RegisterObject(L, translator, -4, "GUILD", SLGGame.SLGLockFuncType.GUILD);
			Utils.RegisterObject(L, translator, -4, "BACKPACK", SLGGame.SLGLockFuncType.BACKPACK);
			Utils.RegisterObject(L, translator, -4, "TASK", SLGGame.SLGLockFuncType.TASK);
			Utils.RegisterObject(L, translator, -4, "GUIDETASK", SLGGame.SLGLockFuncType.GUIDETASK);
			Utils.RegisterObject(L, translator, -4, "SHOP", SLGGame.SLGLockFuncType.SHOP);
			Utils.RegisterObject(L, translator, -4, "MAIL", SLGGame.SLGLockFuncType.MAIL);
			Utils.RegisterObject(L, translator, -4, "DUNGEON", SLGGame.SLGLockFuncType.DUNGEON);
			Utils.RegisterObject(L, translator, -4, "ARMYBUILDING", SLGGame.SLGLockFuncType.ARMYBUILDING);
			Utils.RegisterObject(L, translator, -4, "DUNGEON_NORMAL", SLGGame.SLGLockFuncType.DUNGEON_NORMAL);
			Utils.RegisterObject(L, translator, -4, "DUNGEON_ELITE", SLGGame.SLGLockFuncType.DUNGEON_ELITE);
			Utils.RegisterObject(L, translator, -4, "PLAYER_DETAIL", SLGGame.SLGLockFuncType.PLAYER_DETAIL);
			Utils.RegisterObject(L, translator, -4, "BUILDING_CREATE", SLGGame.SLGLockFuncType.BUILDING_CREATE);
			Utils.RegisterObject(L, translator, -4, "BUILDING_UPGRADER", SLGGame.SLGLockFuncType.BUILDING_UPGRADER);
			Utils.RegisterObject(L, translator, -4, "BUILDING_SELECT_BARRACKS", SLGGame.SLGLockFuncType.BUILDING_SELECT_BARRACKS);
			Utils.RegisterObject(L, translator, -4, "BUILDING_SELECT_MAGICBARRACKS", SLGGame.SLGLockFuncType.BUILDING_SELECT_MAGICBARRACKS);
			Utils.RegisterObject(L, translator, -4, "BUILDING_SELECT_ALTAR", SLGGame.SLGLockFuncType.BUILDING_SELECT_ALTAR);
			Utils.RegisterObject(L, translator, -4, "BUILDING_SELECT_MARKET", SLGGame.SLGLockFuncType.BUILDING_SELECT_MARKET);
			Utils.RegisterObject(L, translator, -4, "BUILDING_SELECT_FARM", SLGGame.SLGLockFuncType.BUILDING_SELECT_FARM);
			Utils.RegisterObject(L, translator, -4, "BUILDING_SELECT_HOSPITAL", SLGGame.SLGLockFuncType.BUILDING_SELECT_HOSPITAL);
			Utils.RegisterObject(L, translator, -4, "BUILDING_SPEEDUP", SLGGame.SLGLockFuncType.BUILDING_SPEEDUP);
			// The key is written exactly as the enum member is spelled, and __CastFrom compares
			// against the same literal. A Lua script must use this spelling for both field access
			// and string conversion.
			Utils.RegisterObject(L, translator, -4, "BUILIDNG_CREATE_CONFIRM", SLGGame.SLGLockFuncType.BUILIDNG_CREATE_CONFIRM);
			Utils.RegisterObject(L, translator, -4, "BUILDING_FUNCTION", SLGGame.SLGLockFuncType.BUILDING_FUNCTION);
			Utils.RegisterObject(L, translator, -4, "WORLDMAP_RADAR", SLGGame.SLGLockFuncType.WORLDMAP_RADAR);
			Utils.RegisterObject(L, translator, -4, "SELECT_HERO", SLGGame.SLGLockFuncType.SELECT_HERO);
			Utils.RegisterObject(L, translator, -4, "OVERVIEW", SLGGame.SLGLockFuncType.OVERVIEW);
			Utils.RegisterObject(L, translator, -4, "QUICK_BUILDING", SLGGame.SLGLockFuncType.QUICK_BUILDING);
			Utils.RegisterObject(L, translator, -4, "PLAYERINFO_DETAIL", SLGGame.SLGLockFuncType.PLAYERINFO_DETAIL);
			Utils.RegisterObject(L, translator, -4, "SETJOB", SLGGame.SLGLockFuncType.SETJOB);
			Utils.RegisterObject(L, translator, -4, "CITYMAP_CLOUD", SLGGame.SLGLockFuncType.CITYMAP_CLOUD);
			Utils.RegisterObject(L, translator, -4, "CITYCONTENTIONWAR", SLGGame.SLGLockFuncType.CITYCONTENTIONWAR);
			// Last member in the list; anything added after it must be matched by a new branch in
			// __CastFrom and by the field count above.
			Utils.RegisterObject(L, translator, -4, "ROADTODCONQUEST", SLGGame.SLGLockFuncType.ROADTODCONQUEST);
            
			
			// Registered after the enum members in the same class table, so Lua calls
			// SLGLockFuncType.__CastFrom(value).
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
            // Completes the class registration opened above; no class fields should be added after
            // this call.
            Utils.EndClassRegister(type, L, translator);
        }
		
		
        
		
		/// <summary>
		/// Required so the static method can be handed to native Lua as a callback on AOT platforms
		/// such as IL2CPP.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			// Looked up on each call rather than cached, so the conversion always uses the
			// translator tied to the calling state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The conversion depends only on the type of the first Lua argument.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer becomes an SLGLockFuncType, whether or not a listed member has that
                // value. For example, passing 500 pushes an enum value of 500.
                translator.PushSLGGameSLGLockFuncType(L, (SLGGame.SLGLockFuncType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Member names are checked one by one in the listed order, and the first exact
                // match wins. "MAIL" is found on the 13th comparison and "ROADTODCONQUEST" only on
                // the 38th.
                if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.NONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MAINCITY"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.MAINCITY);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WORLDMAP"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.WORLDMAP);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HERO"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.HERO);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HERO_INFO"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.HERO_INFO);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TEAM"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.TEAM);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuildNone"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.GuildNone);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.GUILD);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BACKPACK"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.BACKPACK);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TASK"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.TASK);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUIDETASK"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.GUIDETASK);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SHOP"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.SHOP);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MAIL"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.MAIL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DUNGEON"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.DUNGEON);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ARMYBUILDING"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.ARMYBUILDING);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DUNGEON_NORMAL"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.DUNGEON_NORMAL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DUNGEON_ELITE"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.DUNGEON_ELITE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PLAYER_DETAIL"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.PLAYER_DETAIL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILDING_CREATE"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.BUILDING_CREATE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILDING_UPGRADER"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.BUILDING_UPGRADER);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILDING_SELECT_BARRACKS"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.BUILDING_SELECT_BARRACKS);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILDING_SELECT_MAGICBARRACKS"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.BUILDING_SELECT_MAGICBARRACKS);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILDING_SELECT_ALTAR"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.BUILDING_SELECT_ALTAR);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILDING_SELECT_MARKET"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.BUILDING_SELECT_MARKET);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILDING_SELECT_FARM"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.BUILDING_SELECT_FARM);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILDING_SELECT_HOSPITAL"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.BUILDING_SELECT_HOSPITAL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILDING_SPEEDUP"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.BUILDING_SPEEDUP);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILIDNG_CREATE_CONFIRM"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.BUILIDNG_CREATE_CONFIRM);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILDING_FUNCTION"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.BUILDING_FUNCTION);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WORLDMAP_RADAR"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.WORLDMAP_RADAR);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SELECT_HERO"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.SELECT_HERO);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "OVERVIEW"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.OVERVIEW);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "QUICK_BUILDING"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.QUICK_BUILDING);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PLAYERINFO_DETAIL"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.PLAYERINFO_DETAIL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SETJOB"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.SETJOB);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CITYMAP_CLOUD"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.CITYMAP_CLOUD);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CITYCONTENTIONWAR"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.CITYCONTENTIONWAR);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ROADTODCONQUEST"))
                {
                    translator.PushSLGGameSLGLockFuncType(L, SLGGame.SLGLockFuncType.ROADTODCONQUEST);
                }
                else
                {
                    // Raised for any string that is not one of the 38 member names. luaL_error
                    // does not return normally, and the return only satisfies the signature.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.SLGLockFuncType!");
                }
                
            }
            else
            {
                // Covers every argument that is neither a number nor a string, for example nil
                // when __CastFrom is called with no arguments.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.SLGLockFuncType! Expect number or string, got + " + lua_type);
            }
            
            // One enum value was pushed by the matching branch, so one result is reported to Lua.
            return 1;
        }
    }
}
