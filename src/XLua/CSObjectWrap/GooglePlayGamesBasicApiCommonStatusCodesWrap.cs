/*
 * Exposes the Google Play Games CommonStatusCodes enum to Lua through xLua. __Register gives the
 * type a class table holding the 24 listed status codes as Lua-visible values plus a __CastFrom
 * function, and attaches no instance members. __Register must run on a Lua state before scripts
 * there can read these values, because it looks up that state's ObjectTranslator and writes into
 * that state. _m_CastFrom works the other way round: it takes a Lua number or member name as
 * argument 1 and pushes the matching enum value, so Lua code can get a status code it only knows
 * by integer or by name.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static members and no fields, so the data for each Lua state comes from the
    /// translator looked up inside each call.
    /// </summary>
    public class GooglePlayGamesBasicApiCommonStatusCodesWrap
    {
        /// <summary>
        /// Runs as two matched Begin/End pairs, object side first and class side second; each End
        /// must follow its own Begin.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator tied to L pushes every enum value registered below, so it must be the
			// one that belongs to this same state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(GooglePlayGames.BasicApi.CommonStatusCodes);
			// All four member counts are zero, so instances of this enum get no methods, getters
			// or setters from Lua; all the content goes on the class table.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			// Every member table passed here is null, which matches the zero counts given to
			// BeginObjectRegister.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 25 is counted from what follows: 24 RegisterObject constants plus the __CastFrom
		    // function. Keep it in step when a constant is added or removed.
		    Utils.BeginClassRegister(type, L, null, 25, 0, 0);
			// Each entry stores the enum value under its C# name in the class table
			// (Utils.CLS_IDX), pushed through the translator, so Lua reads it as a field such as
			// CommonStatusCodes.SuccessCached.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SuccessCached", GooglePlayGames.BasicApi.CommonStatusCodes.SuccessCached);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Success", GooglePlayGames.BasicApi.CommonStatusCodes.Success);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ServiceMissing", GooglePlayGames.BasicApi.CommonStatusCodes.ServiceMissing);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ServiceVersionUpdateRequired", GooglePlayGames.BasicApi.CommonStatusCodes.ServiceVersionUpdateRequired);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ServiceDisabled", GooglePlayGames.BasicApi.CommonStatusCodes.ServiceDisabled);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SignInRequired", GooglePlayGames.BasicApi.CommonStatusCodes.SignInRequired);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "InvalidAccount", GooglePlayGames.BasicApi.CommonStatusCodes.InvalidAccount);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ResolutionRequired", GooglePlayGames.BasicApi.CommonStatusCodes.ResolutionRequired);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NetworkError", GooglePlayGames.BasicApi.CommonStatusCodes.NetworkError);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "InternalError", GooglePlayGames.BasicApi.CommonStatusCodes.InternalError);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ServiceInvalid", GooglePlayGames.BasicApi.CommonStatusCodes.ServiceInvalid);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DeveloperError", GooglePlayGames.BasicApi.CommonStatusCodes.DeveloperError);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LicenseCheckFailed", GooglePlayGames.BasicApi.CommonStatusCodes.LicenseCheckFailed);
			// The short name Error sits between the longer error names; each name is registered
			// separately and stays its own key in the table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Error", GooglePlayGames.BasicApi.CommonStatusCodes.Error);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Interrupted", GooglePlayGames.BasicApi.CommonStatusCodes.Interrupted);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Timeout", GooglePlayGames.BasicApi.CommonStatusCodes.Timeout);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Canceled", GooglePlayGames.BasicApi.CommonStatusCodes.Canceled);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiNotConnected", GooglePlayGames.BasicApi.CommonStatusCodes.ApiNotConnected);
			// The Auth* entries follow the same pattern. Every name registered here should match a
			// string tested in _m_CastFrom, so the names Lua sees on the table are the same names
			// __CastFrom accepts.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AuthApiInvalidCredentials", GooglePlayGames.BasicApi.CommonStatusCodes.AuthApiInvalidCredentials);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AuthApiAccessForbidden", GooglePlayGames.BasicApi.CommonStatusCodes.AuthApiAccessForbidden);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AuthApiClientError", GooglePlayGames.BasicApi.CommonStatusCodes.AuthApiClientError);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AuthApiServerError", GooglePlayGames.BasicApi.CommonStatusCodes.AuthApiServerError);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AuthTokenError", GooglePlayGames.BasicApi.CommonStatusCodes.AuthTokenError);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AuthUrlResolution", GooglePlayGames.BasicApi.CommonStatusCodes.AuthUrlResolution);
            
			// __CastFrom goes in the same class table as the constants, so Lua calls it on the
			// type to turn a number or name into this enum.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", _m_CastFrom);
            // Closes the class-side registration opened by BeginClassRegister and ends __Register.
            Utils.EndClassRegister(type, L, translator);
        }
		
		
		
		/// <summary>
		/// The MonoPInvokeCallback attribute with the lua_CSFunction delegate type lets native Lua
		/// call this static method, which ahead-of-time builds need for callbacks.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_CastFrom(RealStatePtr L)
		{
                // The translator is looked up from L on each call rather than kept, so one
                // callback serves whichever Lua state calls it.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    // Only argument 1 is inspected; any further arguments are ignored.
			    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			    // Numbers are checked first, then strings; every other Lua type falls through to
			    // the final error branch.
			    if (lua_type == LuaTypes.LUA_TNUMBER)
			    {
				    // The number is converted with xlua_tointeger and cast straight to the enum.
				    // C# enum casts do not check membership, so 9999 yields an unnamed
				    // CommonStatusCodes value instead of an error.
				    translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, (GooglePlayGames.BasicApi.CommonStatusCodes)LuaAPI.xlua_tointeger(L, 1));
			    }
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    // Each branch compares argument 1 with one member name, in the same order as
                    // registration. The first equal name pushes its value, so the string "Success"
                    // gives CommonStatusCodes.Success.
                    if(LuaAPI.xlua_is_eq_str(L, 1, "SuccessCached"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.SuccessCached);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "Success"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.Success);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "ServiceMissing"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.ServiceMissing);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "ServiceVersionUpdateRequired"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.ServiceVersionUpdateRequired);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "ServiceDisabled"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.ServiceDisabled);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "SignInRequired"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.SignInRequired);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "InvalidAccount"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.InvalidAccount);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "ResolutionRequired"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.ResolutionRequired);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "NetworkError"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.NetworkError);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "InternalError"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.InternalError);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "ServiceInvalid"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.ServiceInvalid);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "DeveloperError"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.DeveloperError);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "LicenseCheckFailed"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.LicenseCheckFailed);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "Error"))
                    {
                        // The same shape repeats for every name: one comparison and one push of
                        // the matching constant, with nothing else left on the stack.
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.Error);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "Interrupted"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.Interrupted);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "Timeout"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.Timeout);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "Canceled"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.Canceled);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "ApiNotConnected"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.ApiNotConnected);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "AuthApiInvalidCredentials"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.AuthApiInvalidCredentials);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "AuthApiAccessForbidden"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.AuthApiAccessForbidden);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "AuthApiClientError"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.AuthApiClientError);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "AuthApiServerError"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.AuthApiServerError);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "AuthTokenError"))
                    {
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.AuthTokenError);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "AuthUrlResolution"))
                    {
                        // AuthUrlResolution is the last name tested, so a string matching none of
                        // the branches above reaches the else branch next.
                        translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, GooglePlayGames.BasicApi.CommonStatusCodes.AuthUrlResolution);
                    }
                    else
                    {
                        // A string that matches none of the 24 names raises a Lua error instead of
                        // pushing a default value.
                        return LuaAPI.luaL_error(L, "invalid string for GooglePlayGames.BasicApi.CommonStatusCodes!");
                    }
                }
			    else
			    {
                    // Nil, booleans, tables, functions and userdata are rejected here.
                    // Concatenating lua_type appends the LuaTypes name, such as LUA_TTABLE, to the
                    // message.
                    return LuaAPI.luaL_error(L, "invalid lua type for GooglePlayGames.BasicApi.CommonStatusCodes! Expect number or string, got + " + lua_type);
			    }
            
                // Returns 1 because exactly one value, the pushed enum, is left on the Lua stack
                // for the caller; both error paths return earlier through luaL_error.
                return 1;
        }
	}
}
