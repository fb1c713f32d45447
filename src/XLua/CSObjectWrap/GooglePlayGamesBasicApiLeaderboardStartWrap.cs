/*
 * Exposes the UIStatus-like LeaderboardStart enum to Lua. __Register builds an empty instance
 * metatable and a class table holding TopScores, PlayerCentered and __CastFrom. __CastFrom turns a
 * Lua number or member-name string into a LeaderboardStart pushed back to Lua, and raises a Lua
 * error for anything else. Both calls fetch the ObjectTranslator bound to the Lua state, so
 * __Register must run on that state before scripts use the class.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class GooglePlayGamesBasicApiLeaderboardStartWrap 
    {
		
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts here and the nulls passed to EndObjectRegister leave instances with
            // no Lua-visible methods, getters or setters.
            Utils.BeginObjectRegister(typeof(GooglePlayGames.BasicApi.LeaderboardStart), L, translator, 0, 0, 0, 0, -1);
            
			
			
			
			
            Utils.EndObjectRegister(typeof(GooglePlayGames.BasicApi.LeaderboardStart), L, translator, null, null, null, null, null);

            // The 3 counts the two constants plus __CastFrom registered below, and -4 reaches the
            // class table this call leaves on the stack.
            Utils.BeginClassRegister(typeof(GooglePlayGames.BasicApi.LeaderboardStart), L, null, 3, 0, 0);
            Utils.RegisterObject(L, translator, -4, "TopScores", GooglePlayGames.BasicApi.LeaderboardStart.TopScores);
            Utils.RegisterObject(L, translator, -4, "PlayerCentered", GooglePlayGames.BasicApi.LeaderboardStart.PlayerCentered);
            
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(GooglePlayGames.BasicApi.LeaderboardStart), L, translator);
        }
		
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast directly, so 1 yields (LeaderboardStart)1 whether or not a
                // member has that value.
                translator.PushGooglePlayGamesBasicApiLeaderboardStart(L, (GooglePlayGames.BasicApi.LeaderboardStart)LuaAPI.xlua_tointeger(L, 1));
            }
            
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
				if(LuaAPI.xlua_is_eq_str(L, 1, "TopScores")) 
                {
                    translator.PushGooglePlayGamesBasicApiLeaderboardStart(L, GooglePlayGames.BasicApi.LeaderboardStart.TopScores);
					return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PlayerCentered")) 
                {
                    translator.PushGooglePlayGamesBasicApiLeaderboardStart(L, GooglePlayGames.BasicApi.LeaderboardStart.PlayerCentered);
					return 1;
                }
				else 
                {
                    return LuaAPI.luaL_error(L, "invalid string for GooglePlayGames.BasicApi.LeaderboardStart!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for GooglePlayGames.BasicApi.LeaderboardStart! Expect number or string, got + " + lua_type);
            }
            
            // Only the number branch reaches this return, since each string branch returns on its
            // own and luaL_error raises a Lua error.
            return 1;
        }
        
		
		
		
		
    }
}
