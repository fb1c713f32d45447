/*
 * Publishes the fifteen SLGGame.LoginStageError members to Lua. __Register stores each member in
 * the class table under its C# name and adds __CastFrom. __CastFrom maps either a number or one of
 * those names back to the enum and pushes it. Because the Lua-side names are the literal strings
 * used here, Lua code must spell them exactly as written, including "unknow" and
 * "donwload_file_invalid". No instance members are registered.
 */
#pragma warning disable CS0219
using System;
using UnityEngine;
using XLua;
using SLGGame;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameLoginStageErrorWrap 
    {
        public static void __Register(RealStatePtr L)
        {
		    // The translator tied to this Lua state boxes each enum value as it is registered.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.LoginStageError), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.LoginStageError), L, translator, null, null, null, null, null);

            // 16 equals the fifteen RegisterObject calls below plus __CastFrom; it stays equal to
            // the number of fields this block adds.
            Utils.BeginClassRegister(typeof(SLGGame.LoginStageError), L, null, 16, 0, 0);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "none", SLGGame.LoginStageError.none);
			// The key is the literal "unknow", so Lua reads this value as LoginStageError.unknow,
			// not under any other spelling.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "unknow", SLGGame.LoginStageError.unknow);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "network_disconnect", SLGGame.LoginStageError.network_disconnect);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "plat_res_init_error", SLGGame.LoginStageError.plat_res_init_error);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "download_php_config_error", SLGGame.LoginStageError.download_php_config_error);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "analysis_php_config_error", SLGGame.LoginStageError.analysis_php_config_error);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "download_disconnect", SLGGame.LoginStageError.download_disconnect);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "download_internet_reachability_change", SLGGame.LoginStageError.download_internet_reachability_change);
			// Registered under the spelling "donwload_file_invalid", which is also the string
			// __CastFrom accepts for it.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "donwload_file_invalid", SLGGame.LoginStageError.donwload_file_invalid);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "http_error", SLGGame.LoginStageError.http_error);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "assets_file_error", SLGGame.LoginStageError.assets_file_error);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "asset_file_decompress_error", SLGGame.LoginStageError.asset_file_decompress_error);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "init_version_error_inside_asset", SLGGame.LoginStageError.init_version_error_inside_asset);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "network_error", SLGGame.LoginStageError.network_error);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ret_deviceInfo_error", SLGGame.LoginStageError.ret_deviceInfo_error);
			// __CastFrom is stored alongside the values, so Lua calls it as a field of the same
			// class table.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.LoginStageError), L, translator);
        }
        
		/// <summary>
		/// Marked so AOT builds can pass the method to native Lua as a C function.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // Only the type of argument 1 is inspected; any extra arguments are ignored.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A numeric error code is cast without validation, so a number that matches no
                // member still yields a LoginStageError value instead of an error.
                translator.PushSLGGameLoginStageError(L, (SLGGame.LoginStageError)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                
					// Up to fifteen string comparisons run in this fixed order, so a name near the
					// end, such as "ret_deviceInfo_error", is reached only after the earlier names
					// fail to match.
					if(LuaAPI.xlua_is_eq_str(L, 1, "none"))
					{
						translator.PushSLGGameLoginStageError(L, SLGGame.LoginStageError.none);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "unknow"))
					{
						translator.PushSLGGameLoginStageError(L, SLGGame.LoginStageError.unknow);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "network_disconnect"))
					{
						translator.PushSLGGameLoginStageError(L, SLGGame.LoginStageError.network_disconnect);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "plat_res_init_error"))
					{
						translator.PushSLGGameLoginStageError(L, SLGGame.LoginStageError.plat_res_init_error);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "download_php_config_error"))
					{
						translator.PushSLGGameLoginStageError(L, SLGGame.LoginStageError.download_php_config_error);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "analysis_php_config_error"))
					{
						translator.PushSLGGameLoginStageError(L, SLGGame.LoginStageError.analysis_php_config_error);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "download_disconnect"))
					{
						translator.PushSLGGameLoginStageError(L, SLGGame.LoginStageError.download_disconnect);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "download_internet_reachability_change"))
					{
						translator.PushSLGGameLoginStageError(L, SLGGame.LoginStageError.download_internet_reachability_change);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "donwload_file_invalid"))
					{
						translator.PushSLGGameLoginStageError(L, SLGGame.LoginStageError.donwload_file_invalid);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "http_error"))
					{
						translator.PushSLGGameLoginStageError(L, SLGGame.LoginStageError.http_error);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "assets_file_error"))
					{
						translator.PushSLGGameLoginStageError(L, SLGGame.LoginStageError.assets_file_error);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "asset_file_decompress_error"))
					{
						translator.PushSLGGameLoginStageError(L, SLGGame.LoginStageError.asset_file_decompress_error);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "init_version_error_inside_asset"))
					{
						translator.PushSLGGameLoginStageError(L, SLGGame.LoginStageError.init_version_error_inside_asset);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "network_error"))
					{
						translator.PushSLGGameLoginStageError(L, SLGGame.LoginStageError.network_error);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "ret_deviceInfo_error"))
					{
						translator.PushSLGGameLoginStageError(L, SLGGame.LoginStageError.ret_deviceInfo_error);
					}
					else
					{
						// A string that matches none of the fifteen names ends the call with this
						// Lua error.
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.LoginStageError!");
					}
            }
            else 
            {
				// Non-number, non-string input such as nil or a table is rejected, and the Lua
				// type is included in the message.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.LoginStageError! Expect number or string, got + " + lua_type);
            }

            // One enum value is returned to Lua.
            return 1;
        }
    }
}
