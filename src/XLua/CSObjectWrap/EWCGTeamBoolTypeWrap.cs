/*
 * Exposes EWCGTeamBoolType to Lua. __Register places IS_THERE_HERO_TB, IS_THERE_HERO_UP and
 * IS_CITY_LVL_UP, with no NONE entry, on the class table along with __CastFrom. __CastFrom turns
 * an integer or one of those exact names into the enum.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGTeamBoolTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EWCGTeamBoolType);
			// Zero counts here and null callbacks in EndObjectRegister give enum instances no
			// members of their own.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // 4 is the three constants plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IS_THERE_HERO_TB", EWCGTeamBoolType.IS_THERE_HERO_TB);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IS_THERE_HERO_UP", EWCGTeamBoolType.IS_THERE_HERO_UP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IS_CITY_LVL_UP", EWCGTeamBoolType.IS_CITY_LVL_UP);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		
		
		
		
		
		/// <summary>
		/// Needed so native Lua can call this static method in AOT builds.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// A number is cast directly, so undeclared values pass through without an error.
				translator.PushEWCGTeamBoolType(L, (EWCGTeamBoolType)LuaAPI.xlua_tointeger(L, 1));
				
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // The two IS_THERE_HERO names differ only in their endings, and each must match
			    // exactly, including case.
			    if (LuaAPI.xlua_is_eq_str(L, 1, "IS_THERE_HERO_TB"))
                {
                    translator.PushEWCGTeamBoolType(L, EWCGTeamBoolType.IS_THERE_HERO_TB);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "IS_THERE_HERO_UP"))
                {
                    translator.PushEWCGTeamBoolType(L, EWCGTeamBoolType.IS_THERE_HERO_UP);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "IS_CITY_LVL_UP"))
                {
                    translator.PushEWCGTeamBoolType(L, EWCGTeamBoolType.IS_CITY_LVL_UP);
                }
                else{
			        // With no NONE member, an unmatched name has no fallback and raises a Lua
			        // error.
			        return LuaAPI.luaL_error(L, "invalid string for EWCGTeamBoolType!");
                }
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGTeamBoolType! Expect number or string, got + " + lua_type);
			}
            
            // Returns the single converted value to Lua.
            return 1;
        }
        
		
		
    }
}
