/*
 * Makes the VideoQualityLevel enum reachable from Lua through a class table of Unknown, SD, HD,
 * XHD and FullHD plus a __CastFrom converter. __Register must run for a Lua state before scripts
 * use these names; __CastFrom then maps a Lua integer or member-name string to the enum and pushes
 * it through the ObjectTranslator found for that state.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
	public class GooglePlayGamesBasicApiVideoQualityLevelWrap 
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(GooglePlayGames.BasicApi.VideoQualityLevel);
			// Nothing is registered per instance: zero counts here, nulls in EndObjectRegister.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // 6 counts the five quality levels and __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			// Each constant is stored under its own name in the class table at relative slot -4.
			Utils.RegisterObject(L, translator, -4, "Unknown", GooglePlayGames.BasicApi.VideoQualityLevel.Unknown);
			Utils.RegisterObject(L, translator, -4, "SD", GooglePlayGames.BasicApi.VideoQualityLevel.SD);
			Utils.RegisterObject(L, translator, -4, "HD", GooglePlayGames.BasicApi.VideoQualityLevel.HD);
			Utils.RegisterObject(L, translator, -4, "XHD", GooglePlayGames.BasicApi.VideoQualityLevel.XHD);
			Utils.RegisterObject(L, translator, -4, "FullHD", GooglePlayGames.BasicApi.VideoQualityLevel.FullHD);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
		}
		
        /// <summary>
        /// Lets native Lua invoke this method through a delegate in ahead-of-time compiled builds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer becomes a VideoQualityLevel by a plain cast, so numbers outside the
                // five members are not rejected.
                translator.PushGooglePlayGamesBasicApiVideoQualityLevel(L, (GooglePlayGames.BasicApi.VideoQualityLevel)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are tested in order; "FullHD" is checked last and pushes
                // VideoQualityLevel.FullHD.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Unknown"))
                    translator.PushGooglePlayGamesBasicApiVideoQualityLevel(L, GooglePlayGames.BasicApi.VideoQualityLevel.Unknown);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SD"))
                    translator.PushGooglePlayGamesBasicApiVideoQualityLevel(L, GooglePlayGames.BasicApi.VideoQualityLevel.SD);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HD"))
                    translator.PushGooglePlayGamesBasicApiVideoQualityLevel(L, GooglePlayGames.BasicApi.VideoQualityLevel.HD);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "XHD"))
                    translator.PushGooglePlayGamesBasicApiVideoQualityLevel(L, GooglePlayGames.BasicApi.VideoQualityLevel.XHD);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "FullHD"))
                    translator.PushGooglePlayGamesBasicApiVideoQualityLevel(L, GooglePlayGames.BasicApi.VideoQualityLevel.FullHD);
                else 
                    return LuaAPI.luaL_error(L, "invalid string for GooglePlayGames.BasicApi.VideoQualityLevel!");
            }
            else
            {
                // Any argument that is neither a number nor a string raises a Lua error naming its
                // type.
                return LuaAPI.luaL_error(L, "invalid lua type for GooglePlayGames.BasicApi.VideoQualityLevel! Expect number or string, got + " + lua_type);
            }
            
            // One value, the pushed quality level, is returned.
            return 1;
        }
	}
}
