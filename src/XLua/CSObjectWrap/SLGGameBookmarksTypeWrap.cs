/*
 * Exposes the SLGGame.BookmarksType enum to Lua. __Register builds a class table holding the
 * Common, Friend, Enemy and All values plus a __CastFrom function. __CastFrom takes a Lua number
 * or a member-name string and pushes the matching enum value back to Lua; any other argument
 * raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameBookmarksTypeWrap
    {
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts here and the nulls in EndObjectRegister give BookmarksType values no
			// instance methods, fields or metamethods on the Lua side.
			Utils.BeginObjectRegister(typeof(SLGGame.BookmarksType), L, translator, 0, 0, 0, 0);
			
			
			Utils.EndObjectRegister(typeof(SLGGame.BookmarksType), L, translator, null, null, null, null, null);
			// The 5 is the four values plus __CastFrom registered below, so adding an enum member
			// means raising it.
			Utils.BeginClassRegister(typeof(SLGGame.BookmarksType), L, null, 5, 0, 0);
			
			Utils.RegisterObject(L, translator, -4, "Common", SLGGame.BookmarksType.Common);
			Utils.RegisterObject(L, translator, -4, "Friend", SLGGame.BookmarksType.Friend);
			Utils.RegisterObject(L, translator, -4, "Enemy", SLGGame.BookmarksType.Enemy);
			Utils.RegisterObject(L, translator, -4, "All", SLGGame.BookmarksType.All);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(SLGGame.BookmarksType), L, translator);
        }
		
		
		/// <summary>
		/// The attribute lets native Lua code call this static method on AOT builds such as IL2CPP.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // A number is cast without a range check, so an integer that names no member still
			    // yields a BookmarksType value.
			    translator.PushSLGGameBookmarksType(L, (SLGGame.BookmarksType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if(LuaAPI.xlua_is_eq_str(L, 1, "Common"))
				{
					translator.PushSLGGameBookmarksType(L, SLGGame.BookmarksType.Common);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Friend"))
				{
					translator.PushSLGGameBookmarksType(L, SLGGame.BookmarksType.Friend);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Enemy"))
				{
					translator.PushSLGGameBookmarksType(L, SLGGame.BookmarksType.Enemy);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "All"))
				{
					translator.PushSLGGameBookmarksType(L, SLGGame.BookmarksType.All);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.BookmarksType!");
				}
			}
			else
			{
				// Any other argument, such as nil or a table, ends here with a Lua error and
				// nothing pushed.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.BookmarksType! Expect number or string, got + " + lua_type);
			}

            // One result, the enum value pushed above, goes back to Lua.
            return 1;
		}
		
		
		
	}
}
