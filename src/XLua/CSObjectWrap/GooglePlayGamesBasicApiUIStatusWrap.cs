/*
 * Exposes the UIStatus enum to Lua. __Register gives instances an empty metatable and fills a
 * class table with the eight named constants and a __CastFrom function. __CastFrom converts a Lua
 * integer or an exact member-name string into a UIStatus and pushes it back, raising a Lua error
 * for unknown names or other Lua types. Each entry point looks up the ObjectTranslator for the
 * given Lua state, so registration must run on that state first.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class GooglePlayGamesBasicApiUIStatusWrap 
    {
		
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero member counts, with the nulls at EndObjectRegister, mean a UIStatus value in
            // Lua carries no methods or properties, only its identity as that enum type.
            Utils.BeginObjectRegister(typeof(GooglePlayGames.BasicApi.UIStatus), L, translator, 0, 0, 0, 0, -1);
            
			
			
			
			
            Utils.EndObjectRegister(typeof(GooglePlayGames.BasicApi.UIStatus), L, translator, null, null, null, null, null);

            // The 9 counts the eight constants plus __CastFrom registered below. Each
            // RegisterObject uses -4 because that is where this call leaves the class table on the
            // stack.
            Utils.BeginClassRegister(typeof(GooglePlayGames.BasicApi.UIStatus), L, null, 9, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Valid", GooglePlayGames.BasicApi.UIStatus.Valid);
            Utils.RegisterObject(L, translator, -4, "InternalError", GooglePlayGames.BasicApi.UIStatus.InternalError);
            Utils.RegisterObject(L, translator, -4, "NotAuthorized", GooglePlayGames.BasicApi.UIStatus.NotAuthorized);
            Utils.RegisterObject(L, translator, -4, "VersionUpdateRequired", GooglePlayGames.BasicApi.UIStatus.VersionUpdateRequired);
            Utils.RegisterObject(L, translator, -4, "Timeout", GooglePlayGames.BasicApi.UIStatus.Timeout);
            Utils.RegisterObject(L, translator, -4, "UserClosedUI", GooglePlayGames.BasicApi.UIStatus.UserClosedUI);
            Utils.RegisterObject(L, translator, -4, "UiBusy", GooglePlayGames.BasicApi.UIStatus.UiBusy);
            // A member added to UIStatus also needs a line here and a matching string branch in
            // __CastFrom, or Lua cannot reach it by name.
            Utils.RegisterObject(L, translator, -4, "LeftRoom", GooglePlayGames.BasicApi.UIStatus.LeftRoom);
            
			
			// Lua scripts call this as a class function to convert numbers or names into UIStatus
			// values.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(GooglePlayGames.BasicApi.UIStatus), L, translator);
        }
		
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without a range check, so a number such as 99 still produces
                // a UIStatus value even if no member is 99.
                translator.PushGooglePlayGamesBasicApiUIStatus(L, (GooglePlayGames.BasicApi.UIStatus)LuaAPI.xlua_tointeger(L, 1));
            }
            
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
				// Names are compared one by one in registration order and must match exactly;
				// "valid" with a lowercase v falls through to the error branch.
				if(LuaAPI.xlua_is_eq_str(L, 1, "Valid")) 
                {
                    translator.PushGooglePlayGamesBasicApiUIStatus(L, GooglePlayGames.BasicApi.UIStatus.Valid);
					return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "InternalError")) 
                {
                    translator.PushGooglePlayGamesBasicApiUIStatus(L, GooglePlayGames.BasicApi.UIStatus.InternalError);
					return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NotAuthorized")) 
                {
                    translator.PushGooglePlayGamesBasicApiUIStatus(L, GooglePlayGames.BasicApi.UIStatus.NotAuthorized);
					return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "VersionUpdateRequired")) 
                {
                    translator.PushGooglePlayGamesBasicApiUIStatus(L, GooglePlayGames.BasicApi.UIStatus.VersionUpdateRequired);
					return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Timeout")) 
                {
                    translator.PushGooglePlayGamesBasicApiUIStatus(L, GooglePlayGames.BasicApi.UIStatus.Timeout);
					return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UserClosedUI")) 
                {
                    translator.PushGooglePlayGamesBasicApiUIStatus(L, GooglePlayGames.BasicApi.UIStatus.UserClosedUI);
					return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UiBusy")) 
                {
                    translator.PushGooglePlayGamesBasicApiUIStatus(L, GooglePlayGames.BasicApi.UIStatus.UiBusy);
					return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LeftRoom")) 
                {
                    translator.PushGooglePlayGamesBasicApiUIStatus(L, GooglePlayGames.BasicApi.UIStatus.LeftRoom);
					return 1;
                }
				else 
                {
                    // luaL_error raises a Lua error instead of returning normally, so the return
                    // only satisfies the C# signature.
                    return LuaAPI.luaL_error(L, "invalid string for GooglePlayGames.BasicApi.UIStatus!");
                }
            }
            else
            {
                // Tables, booleans, nil and other non-number, non-string arguments all end here,
                // with the Lua type appended to the message.
                return LuaAPI.luaL_error(L, "invalid lua type for GooglePlayGames.BasicApi.UIStatus! Expect number or string, got + " + lua_type);
            }
            
            // Reached only after the number branch, which pushed exactly one value, so 1 tells Lua
            // how many results to take.
            return 1;
        }
        
		
		
		
		
    }
}
