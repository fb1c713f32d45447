/*
 * Binds EWCGPopulationStepType into Lua. __Register publishes NONE, LIGHT, MID, HEAVY and
 * NO_REWARD plus __CastFrom. __CastFrom converts a Lua integer by direct cast, or one of those
 * names by exact comparison, and raises a Lua error for any other string or argument type. Both
 * methods look up the translator for the Lua state.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGPopulationStepTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EWCGPopulationStepType);
			// The enum has no instance members to expose, so every object-side count is zero.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // 6 matches the five constants plus __CastFrom; adding a member means another
		    // RegisterObject line, another name branch and a larger count.
		    Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGPopulationStepType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LIGHT", EWCGPopulationStepType.LIGHT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MID", EWCGPopulationStepType.MID);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HEAVY", EWCGPopulationStepType.HEAVY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NO_REWARD", EWCGPopulationStepType.NO_REWARD);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		
		
		
		
		
		/// <summary>
		/// Lets AOT builds hand this static method to native Lua as a callback.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// The integer is cast unchecked, so 99 yields (EWCGPopulationStepType)99 even
				// though no name maps to it.
				translator.PushEWCGPopulationStepType(L, (EWCGPopulationStepType)LuaAPI.xlua_tointeger(L, 1));
				
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // The names are tried in branch order and must match exactly, so "mid" or "Mid" is
			    // rejected.
			    if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGPopulationStepType(L, EWCGPopulationStepType.NONE);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "LIGHT"))
                {
                    translator.PushEWCGPopulationStepType(L, EWCGPopulationStepType.LIGHT);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "MID"))
                {
                    translator.PushEWCGPopulationStepType(L, EWCGPopulationStepType.MID);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "HEAVY"))
                {
                    translator.PushEWCGPopulationStepType(L, EWCGPopulationStepType.HEAVY);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "NO_REWARD"))
                {
                    translator.PushEWCGPopulationStepType(L, EWCGPopulationStepType.NO_REWARD);
                }
                else{
			        // An unknown name raises a Lua error; it is never mapped to NONE.
			        return LuaAPI.luaL_error(L, "invalid string for EWCGPopulationStepType!");
                }
			}
			else
			{
				// Raised for nil, tables, booleans and any other non-number, non-string argument.
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGPopulationStepType! Expect number or string, got + " + lua_type);
			}
            
            // One result, the converted enum value, goes back to Lua.
            return 1;
        }
        
		
		
    }
}
