/*
 * Makes the LeaderboardTimeSpan enum usable from Lua: registration places Daily, Weekly and
 * AllTime in a class table alongside __CastFrom. A Lua script can then name a time span directly
 * or convert a number or string with __CastFrom, which pushes the enum value through the state's
 * ObjectTranslator.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
	public class GooglePlayGamesBasicApiLeaderboardTimeSpanWrap 
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(GooglePlayGames.BasicApi.LeaderboardTimeSpan);
			// No instance members are registered, since all counts are zero and every handler
			// below is null.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // 4 covers the three constants and __CastFrom added before EndClassRegister.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Daily", GooglePlayGames.BasicApi.LeaderboardTimeSpan.Daily);
			Utils.RegisterObject(L, translator, -4, "Weekly", GooglePlayGames.BasicApi.LeaderboardTimeSpan.Weekly);
			Utils.RegisterObject(L, translator, -4, "AllTime", GooglePlayGames.BasicApi.LeaderboardTimeSpan.AllTime);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
		}
		
        /// <summary>
        /// Marks the callback so ahead-of-time compiled builds can call it from native Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is accepted; a value outside the three named members still becomes a
                // LeaderboardTimeSpan.
                translator.PushGooglePlayGamesBasicApiLeaderboardTimeSpan(L, (GooglePlayGames.BasicApi.LeaderboardTimeSpan)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Calling __CastFrom("Weekly") falls through the first test and pushes
                // LeaderboardTimeSpan.Weekly.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Daily"))
                    translator.PushGooglePlayGamesBasicApiLeaderboardTimeSpan(L, GooglePlayGames.BasicApi.LeaderboardTimeSpan.Daily);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Weekly"))
                    translator.PushGooglePlayGamesBasicApiLeaderboardTimeSpan(L, GooglePlayGames.BasicApi.LeaderboardTimeSpan.Weekly);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "AllTime"))
                    translator.PushGooglePlayGamesBasicApiLeaderboardTimeSpan(L, GooglePlayGames.BasicApi.LeaderboardTimeSpan.AllTime);
                else 
                    return LuaAPI.luaL_error(L, "invalid string for GooglePlayGames.BasicApi.LeaderboardTimeSpan!");
            }
            else
            {
                // A non-number, non-string argument raises a Lua error that includes its Lua type.
                return LuaAPI.luaL_error(L, "invalid lua type for GooglePlayGames.BasicApi.LeaderboardTimeSpan! Expect number or string, got + " + lua_type);
            }
            
            // Exactly one value, the converted enum, is returned to Lua.
            return 1;
        }
	}
}
