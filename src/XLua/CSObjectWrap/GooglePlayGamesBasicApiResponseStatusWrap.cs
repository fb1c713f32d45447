/*
 * Exposes the Google Play Games ResponseStatus enum to Lua through xLua. __Register fills the
 * class table with the seven named statuses and a __CastFrom function and registers no instance
 * members. _m_CastFrom turns a Lua number or status name in argument 1 into a pushed
 * ResponseStatus. __Register must have run on a Lua state before scripts there can read these
 * values or call __CastFrom.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class GooglePlayGamesBasicApiResponseStatusWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(GooglePlayGames.BasicApi.ResponseStatus);
			// The zero counts and the null tables in EndObjectRegister mean ResponseStatus values
			// carry no Lua-callable instance members.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 8 is the seven status constants plus __CastFrom; change it together with the
		    // list below.
		    Utils.BeginClassRegister(type, L, null, 8, 0, 0);
			// These names should match the strings tested in _m_CastFrom, so the names Lua sees on
			// the table are the ones __CastFrom accepts.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Success", GooglePlayGames.BasicApi.ResponseStatus.Success);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SuccessWithStale", GooglePlayGames.BasicApi.ResponseStatus.SuccessWithStale);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LicenseCheckFailed", GooglePlayGames.BasicApi.ResponseStatus.LicenseCheckFailed);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "InternalError", GooglePlayGames.BasicApi.ResponseStatus.InternalError);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NotAuthorized", GooglePlayGames.BasicApi.ResponseStatus.NotAuthorized);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VersionUpdateRequired", GooglePlayGames.BasicApi.ResponseStatus.VersionUpdateRequired);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Timeout", GooglePlayGames.BasicApi.ResponseStatus.Timeout);
            
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", _m_CastFrom);
            Utils.EndClassRegister(type, L, translator);
        }
		
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_CastFrom(RealStatePtr L)
		{
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			    if (lua_type == LuaTypes.LUA_TNUMBER)
			    {
				    // A Lua number is converted to an integer and cast to ResponseStatus with no
				    // check that it names a member; an out-of-range integer still produces a
				    // value.
				    translator.PushGooglePlayGamesBasicApiResponseStatus(L, (GooglePlayGames.BasicApi.ResponseStatus)LuaAPI.xlua_tointeger(L, 1));
			    }
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    // Names are tested one branch at a time, and only these seven strings produce
                    // a value.
                    if(LuaAPI.xlua_is_eq_str(L, 1, "Success"))
                    {
                        translator.PushGooglePlayGamesBasicApiResponseStatus(L, GooglePlayGames.BasicApi.ResponseStatus.Success);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "SuccessWithStale"))
                    {
                        translator.PushGooglePlayGamesBasicApiResponseStatus(L, GooglePlayGames.BasicApi.ResponseStatus.SuccessWithStale);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "LicenseCheckFailed"))
                    {
                        translator.PushGooglePlayGamesBasicApiResponseStatus(L, GooglePlayGames.BasicApi.ResponseStatus.LicenseCheckFailed);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "InternalError"))
                    {
                        translator.PushGooglePlayGamesBasicApiResponseStatus(L, GooglePlayGames.BasicApi.ResponseStatus.InternalError);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "NotAuthorized"))
                    {
                        translator.PushGooglePlayGamesBasicApiResponseStatus(L, GooglePlayGames.BasicApi.ResponseStatus.NotAuthorized);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "VersionUpdateRequired"))
                    {
                        translator.PushGooglePlayGamesBasicApiResponseStatus(L, GooglePlayGames.BasicApi.ResponseStatus.VersionUpdateRequired);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "Timeout"))
                    {
                        translator.PushGooglePlayGamesBasicApiResponseStatus(L, GooglePlayGames.BasicApi.ResponseStatus.Timeout);
                    }
                    else
                    {
                        // An unknown name raises a Lua error instead of returning a default
                        // status.
                        return LuaAPI.luaL_error(L, "invalid string for GooglePlayGames.BasicApi.ResponseStatus!");
                    }
                }
			    else
			    {
                    // Any argument that is neither a number nor a string raises a Lua error whose
                    // message ends with the LuaTypes name of what was passed, for example
                    // LUA_TNIL.
                    return LuaAPI.luaL_error(L, "invalid lua type for GooglePlayGames.BasicApi.ResponseStatus! Expect number or string, got + " + lua_type);
			    }
            
                // One result, the pushed status, is returned to Lua.
                return 1;
        }
	}
}
