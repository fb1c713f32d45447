/*
 * Exposes the Google Play Games DataSource enum to Lua through xLua, following the same pattern as
 * the other enum wrappers. __Register places the enum's two named values and a __CastFrom function
 * on the class table and registers no instance members. _m_CastFrom converts a Lua number, or one
 * of the two names, given in argument 1 back into a pushed DataSource value.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class GooglePlayGamesBasicApiDataSourceWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(GooglePlayGames.BasicApi.DataSource);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 3 is the two RegisterObject constants plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReadCacheOrNetwork", GooglePlayGames.BasicApi.DataSource.ReadCacheOrNetwork);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReadNetworkOnly", GooglePlayGames.BasicApi.DataSource.ReadNetworkOnly);
            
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
				    // Integers are cast without a membership check, so a number outside the two
				    // named values still yields a DataSource.
				    translator.PushGooglePlayGamesBasicApiDataSource(L, (GooglePlayGames.BasicApi.DataSource)LuaAPI.xlua_tointeger(L, 1));
			    }
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    if(LuaAPI.xlua_is_eq_str(L, 1, "ReadCacheOrNetwork"))
                    {
                        translator.PushGooglePlayGamesBasicApiDataSource(L, GooglePlayGames.BasicApi.DataSource.ReadCacheOrNetwork);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "ReadNetworkOnly"))
                    {
                        translator.PushGooglePlayGamesBasicApiDataSource(L, GooglePlayGames.BasicApi.DataSource.ReadNetworkOnly);
                    }
                    else
                    {
                        // Only "ReadCacheOrNetwork" and "ReadNetworkOnly" are accepted; any other
                        // string raises a Lua error.
                        return LuaAPI.luaL_error(L, "invalid string for GooglePlayGames.BasicApi.DataSource!");
                    }
                }
			    else
			    {
                    // Any argument that is neither a number nor a string is rejected, and the
                    // message names its LuaTypes value.
                    return LuaAPI.luaL_error(L, "invalid lua type for GooglePlayGames.BasicApi.DataSource! Expect number or string, got + " + lua_type);
			    }
            
                return 1;
        }
	}
}
