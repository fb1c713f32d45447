/*
 * Makes EWCGOperationBattleTagType available to Lua. __Register puts NONE, BIG and SMALL on the
 * class table with __CastFrom, which turns a number or one of those exact names into the enum.
 * Both methods work through the translator tied to the Lua state L.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGOperationBattleTagTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EWCGOperationBattleTagType);
			// Zero object-side counts and null callbacks leave enum instances with no members of
			// their own in Lua.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 4 counts three constants plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGOperationBattleTagType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIG", EWCGOperationBattleTagType.BIG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALL", EWCGOperationBattleTagType.SMALL);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		
		
		
		
		
		/// <summary>
		/// Marks the method for use as a native Lua callback under AOT.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// No range check is done; any integer becomes an enum value, named or not.
				translator.PushEWCGOperationBattleTagType(L, (EWCGOperationBattleTagType)LuaAPI.xlua_tointeger(L, 1));
				
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Names are compared exactly and case-sensitively.
			    if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGOperationBattleTagType(L, EWCGOperationBattleTagType.NONE);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "BIG"))
                {
                    translator.PushEWCGOperationBattleTagType(L, EWCGOperationBattleTagType.BIG);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALL"))
                {
                    translator.PushEWCGOperationBattleTagType(L, EWCGOperationBattleTagType.SMALL);
                }
                else{
			        // Strings other than NONE, BIG and SMALL raise this Lua error.
			        return LuaAPI.luaL_error(L, "invalid string for EWCGOperationBattleTagType!");
                }
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGOperationBattleTagType! Expect number or string, got + " + lua_type);
			}
            
            // The enum value handed to the push call is the one result returned to Lua.
            return 1;
        }
        
		
		
    }
}
