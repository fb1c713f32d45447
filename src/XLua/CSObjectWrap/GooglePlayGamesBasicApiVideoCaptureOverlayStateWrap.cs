/*
 * Gives Lua access to the VideoCaptureOverlayState enum through a class table holding Unknown,
 * Shown, Started, Stopped, Dismissed and a __CastFrom converter. __Register builds that table once
 * per Lua state; afterwards __CastFrom accepts the first Lua argument as an integer or a member
 * name and pushes the corresponding enum value via the state's ObjectTranslator. Other input
 * raises a Lua error instead of returning a value.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
	public class GooglePlayGamesBasicApiVideoCaptureOverlayStateWrap 
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(GooglePlayGames.BasicApi.VideoCaptureOverlayState);
			// All zero counts and null handlers: overlay state values get no instance methods or
			// properties in Lua.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The 6 is five state constants plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			// Every registration targets stack slot -4 relative to the top, so the stack layout
			// left by BeginClassRegister must stay unchanged until EndClassRegister.
			Utils.RegisterObject(L, translator, -4, "Unknown", GooglePlayGames.BasicApi.VideoCaptureOverlayState.Unknown);
			Utils.RegisterObject(L, translator, -4, "Shown", GooglePlayGames.BasicApi.VideoCaptureOverlayState.Shown);
			Utils.RegisterObject(L, translator, -4, "Started", GooglePlayGames.BasicApi.VideoCaptureOverlayState.Started);
			Utils.RegisterObject(L, translator, -4, "Stopped", GooglePlayGames.BasicApi.VideoCaptureOverlayState.Stopped);
			Utils.RegisterObject(L, translator, -4, "Dismissed", GooglePlayGames.BasicApi.VideoCaptureOverlayState.Dismissed);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
		}
		
        /// <summary>
        /// Allows native Lua to call this static method through a delegate in ahead-of-time
        /// compiled builds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer passes through the cast, including ones that match none of the five
                // named states.
                translator.PushGooglePlayGamesBasicApiVideoCaptureOverlayState(L, (GooglePlayGames.BasicApi.VideoCaptureOverlayState)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are checked one by one; "Stopped" fails the first three tests and pushes
                // VideoCaptureOverlayState.Stopped.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Unknown"))
                    translator.PushGooglePlayGamesBasicApiVideoCaptureOverlayState(L, GooglePlayGames.BasicApi.VideoCaptureOverlayState.Unknown);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Shown"))
                    translator.PushGooglePlayGamesBasicApiVideoCaptureOverlayState(L, GooglePlayGames.BasicApi.VideoCaptureOverlayState.Shown);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Started"))
                    translator.PushGooglePlayGamesBasicApiVideoCaptureOverlayState(L, GooglePlayGames.BasicApi.VideoCaptureOverlayState.Started);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Stopped"))
                    translator.PushGooglePlayGamesBasicApiVideoCaptureOverlayState(L, GooglePlayGames.BasicApi.VideoCaptureOverlayState.Stopped);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Dismissed"))
                    translator.PushGooglePlayGamesBasicApiVideoCaptureOverlayState(L, GooglePlayGames.BasicApi.VideoCaptureOverlayState.Dismissed);
                else 
                    return LuaAPI.luaL_error(L, "invalid string for GooglePlayGames.BasicApi.VideoCaptureOverlayState!");
            }
            else
            {
                // Reached for nil, booleans, tables and other types; the Lua error message
                // includes the actual type.
                return LuaAPI.luaL_error(L, "invalid lua type for GooglePlayGames.BasicApi.VideoCaptureOverlayState! Expect number or string, got + " + lua_type);
            }
            
            // Returns the single converted state to Lua.
            return 1;
        }
	}
}
