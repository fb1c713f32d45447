/*
 * Exposes EWCGHandleType to Lua. __Register publishes ADD_PRODUCE, DEL_PRODUCE and CREATE_UNIT,
 * with no NONE entry, plus a __CastFrom function that converts an integer or one of those exact
 * names into the enum through the translator for the Lua state.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGHandleTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EWCGHandleType);
			// All object-side counts are zero because the enum has no instance members to expose.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // 4 is the three constants plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ADD_PRODUCE", EWCGHandleType.ADD_PRODUCE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DEL_PRODUCE", EWCGHandleType.DEL_PRODUCE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CREATE_UNIT", EWCGHandleType.CREATE_UNIT);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		
		
		
		
		
		/// <summary>
		/// Needed so this static method can serve as a native Lua callback in AOT builds.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// Casts directly, so an integer with no declared member still converts instead of
				// raising an error.
				translator.PushEWCGHandleType(L, (EWCGHandleType)LuaAPI.xlua_tointeger(L, 1));
				
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Each name is matched exactly and case-sensitively, tried in the order of the
			    // branches below.
			    if (LuaAPI.xlua_is_eq_str(L, 1, "ADD_PRODUCE"))
                {
                    translator.PushEWCGHandleType(L, EWCGHandleType.ADD_PRODUCE);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "DEL_PRODUCE"))
                {
                    translator.PushEWCGHandleType(L, EWCGHandleType.DEL_PRODUCE);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "CREATE_UNIT"))
                {
                    translator.PushEWCGHandleType(L, EWCGHandleType.CREATE_UNIT);
                }
                else{
			        // An unknown name raises a Lua error instead of returning a default value,
			        // since no NONE exists here.
			        return LuaAPI.luaL_error(L, "invalid string for EWCGHandleType!");
                }
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGHandleType! Expect number or string, got + " + lua_type);
			}
            
            // The converted value is the single result returned to Lua.
            return 1;
        }
        
		
		
    }
}
