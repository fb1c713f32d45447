/*
 * Exposes the Gravity enum to Lua: __Register fills a class table with each named member plus a
 * __CastFrom function, and __CastFrom turns a Lua number or member-name string into a Gravity
 * value pushed back to Lua. Both look up the ObjectTranslator bound to the Lua state L, so a
 * state's registration and its later casts go through the same translator.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
	public class GooglePlayGamesBasicApiGravityWrap 
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(GooglePlayGames.BasicApi.Gravity);
			// Zero counts and null handlers register no instance methods, getters or setters, so
			// Gravity values carry no members on the Lua side.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The 6 equals the entries added below: five constants plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			// Every entry targets the same relative slot -4, so nothing may be pushed between
			// BeginClassRegister and EndClassRegister.
			Utils.RegisterObject(L, translator, -4, "TOP", GooglePlayGames.BasicApi.Gravity.TOP);
			Utils.RegisterObject(L, translator, -4, "BOTTOM", GooglePlayGames.BasicApi.Gravity.BOTTOM);
			Utils.RegisterObject(L, translator, -4, "LEFT", GooglePlayGames.BasicApi.Gravity.LEFT);
			Utils.RegisterObject(L, translator, -4, "RIGHT", GooglePlayGames.BasicApi.Gravity.RIGHT);
			Utils.RegisterObject(L, translator, -4, "CENTER_HORIZONTAL", GooglePlayGames.BasicApi.Gravity.CENTER_HORIZONTAL);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
		}
		
        /// <summary>
        /// Lets native Lua call this static method through a delegate, which ahead-of-time compiled
        /// builds need.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast as is, so any number yields a Gravity, even one matching no
                // named member.
                translator.PushGooglePlayGamesBasicApiGravity(L, (GooglePlayGames.BasicApi.Gravity)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tried in order; "LEFT", for instance, pushes Gravity.LEFT.
                if (LuaAPI.xlua_is_eq_str(L, 1, "TOP"))
                    translator.PushGooglePlayGamesBasicApiGravity(L, GooglePlayGames.BasicApi.Gravity.TOP);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BOTTOM"))
                    translator.PushGooglePlayGamesBasicApiGravity(L, GooglePlayGames.BasicApi.Gravity.BOTTOM);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LEFT"))
                    translator.PushGooglePlayGamesBasicApiGravity(L, GooglePlayGames.BasicApi.Gravity.LEFT);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "RIGHT"))
                    translator.PushGooglePlayGamesBasicApiGravity(L, GooglePlayGames.BasicApi.Gravity.RIGHT);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "CENTER_HORIZONTAL"))
                    translator.PushGooglePlayGamesBasicApiGravity(L, GooglePlayGames.BasicApi.Gravity.CENTER_HORIZONTAL);
                else 
                    return LuaAPI.luaL_error(L, "invalid string for GooglePlayGames.BasicApi.Gravity!");
            }
            else
            {
                // luaL_error raises a Lua error naming the actual type, such as nil or table.
                return LuaAPI.luaL_error(L, "invalid lua type for GooglePlayGames.BasicApi.Gravity! Expect number or string, got + " + lua_type);
            }
            
            // One result, the pushed Gravity, is left for the Lua caller.
            return 1;
        }
	}
}
