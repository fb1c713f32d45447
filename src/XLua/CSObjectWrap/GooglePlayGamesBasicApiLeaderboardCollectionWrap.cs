/*
 * Publishes the LeaderboardCollection enum to Lua as a class table holding Public, Social and a
 * __CastFrom converter. __CastFrom reads its first Lua argument as either an integer or a member
 * name and pushes the matching enum value, raising a Lua error for anything else.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
	public class GooglePlayGamesBasicApiLeaderboardCollectionWrap 
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(GooglePlayGames.BasicApi.LeaderboardCollection);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // 3 is the class-table entry count: Public, Social and __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Public", GooglePlayGames.BasicApi.LeaderboardCollection.Public);
			Utils.RegisterObject(L, translator, -4, "Social", GooglePlayGames.BasicApi.LeaderboardCollection.Social);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
		}
		
        /// <summary>
        /// Required so native Lua code can invoke this method through a delegate in ahead-of-time
        /// builds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number is converted directly to the enum without checking it against Public or
                // Social.
                translator.PushGooglePlayGamesBasicApiLeaderboardCollection(L, (GooglePlayGames.BasicApi.LeaderboardCollection)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Only "Public" and "Social" match; any other string ends in the error below.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Public"))
                    translator.PushGooglePlayGamesBasicApiLeaderboardCollection(L, GooglePlayGames.BasicApi.LeaderboardCollection.Public);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Social"))
                    translator.PushGooglePlayGamesBasicApiLeaderboardCollection(L, GooglePlayGames.BasicApi.LeaderboardCollection.Social);
                else 
                    return LuaAPI.luaL_error(L, "invalid string for GooglePlayGames.BasicApi.LeaderboardCollection!");
            }
            else
            {
                // Booleans, tables, nil and other non-number, non-string arguments end here with a
                // Lua error.
                return LuaAPI.luaL_error(L, "invalid lua type for GooglePlayGames.BasicApi.LeaderboardCollection! Expect number or string, got + " + lua_type);
            }
            
            // Reports one return value to Lua.
            return 1;
        }
	}
}
