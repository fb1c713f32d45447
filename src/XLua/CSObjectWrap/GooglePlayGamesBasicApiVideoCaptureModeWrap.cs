/*
 * Registers the VideoCaptureMode enum with a Lua state: its members Unknown, File and Stream
 * become fields of a class table, and __CastFrom converts a Lua integer or member name into the
 * enum. Registration must run before Lua code can reach these fields, and both steps use the
 * ObjectTranslator found for L.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
	public class GooglePlayGamesBasicApiVideoCaptureModeWrap 
	{
		public static void __Register(IntPtr L)
		{
			// The translator is the per-state object used to push C# values onto the Lua stack.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(GooglePlayGames.BasicApi.VideoCaptureMode);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The 4 matches the three members plus __CastFrom registered below.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Unknown", GooglePlayGames.BasicApi.VideoCaptureMode.Unknown);
			Utils.RegisterObject(L, translator, -4, "File", GooglePlayGames.BasicApi.VideoCaptureMode.File);
			Utils.RegisterObject(L, translator, -4, "Stream", GooglePlayGames.BasicApi.VideoCaptureMode.Stream);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
		}
		
        /// <summary>
        /// Needed for native-to-managed callbacks in ahead-of-time compiled builds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast straight to VideoCaptureMode with no range check against
                // File, Stream or Unknown.
                translator.PushGooglePlayGamesBasicApiVideoCaptureMode(L, (GooglePlayGames.BasicApi.VideoCaptureMode)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Member names are compared in order; "Stream" pushes VideoCaptureMode.Stream.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Unknown"))
                    translator.PushGooglePlayGamesBasicApiVideoCaptureMode(L, GooglePlayGames.BasicApi.VideoCaptureMode.Unknown);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "File"))
                    translator.PushGooglePlayGamesBasicApiVideoCaptureMode(L, GooglePlayGames.BasicApi.VideoCaptureMode.File);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Stream"))
                    translator.PushGooglePlayGamesBasicApiVideoCaptureMode(L, GooglePlayGames.BasicApi.VideoCaptureMode.Stream);
                else 
                    return LuaAPI.luaL_error(L, "invalid string for GooglePlayGames.BasicApi.VideoCaptureMode!");
            }
            else
            {
                // luaL_error raises a Lua error that includes the argument's actual type.
                return LuaAPI.luaL_error(L, "invalid lua type for GooglePlayGames.BasicApi.VideoCaptureMode! Expect number or string, got + " + lua_type);
            }
            
            // One pushed value is returned.
            return 1;
        }
	}
}
