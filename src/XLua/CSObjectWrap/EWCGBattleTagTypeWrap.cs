/*
 * Makes EWCGBattleTagType usable from Lua. __Register publishes NONE, SMALL and BIG plus
 * __CastFrom on a class table, and __CastFrom converts a Lua integer or one of those exact names
 * into the enum. Values cross over through the translator found for the Lua state.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGBattleTagTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EWCGBattleTagType);
			// Zero counts and null callbacks mean enum instances get no members of their own on
			// the Lua side.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 4 counts the class-table entries registered before EndClassRegister: three
		    // constants and __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGBattleTagType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALL", EWCGBattleTagType.SMALL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIG", EWCGBattleTagType.BIG);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		
		
		
		
		
		/// <summary>
		/// Needed so AOT builds can pass this static method to native Lua as a callback.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// No range check: an integer with no matching name still becomes an enum value.
				translator.PushEWCGBattleTagType(L, (EWCGBattleTagType)LuaAPI.xlua_tointeger(L, 1));
				
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGBattleTagType(L, EWCGBattleTagType.NONE);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALL"))
                {
                    translator.PushEWCGBattleTagType(L, EWCGBattleTagType.SMALL);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "BIG"))
                {
                    translator.PushEWCGBattleTagType(L, EWCGBattleTagType.BIG);
                }
                else{
			        // Raises a Lua error for names other than NONE, SMALL and BIG, including case
			        // variants.
			        return LuaAPI.luaL_error(L, "invalid string for EWCGBattleTagType!");
                }
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGBattleTagType! Expect number or string, got + " + lua_type);
			}
            
            // Exactly one value, the converted enum, is returned to Lua.
            return 1;
        }
        
		
		
    }
}
