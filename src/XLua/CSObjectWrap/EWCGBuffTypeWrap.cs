/*
 * Registers EWCGBuffType with a Lua state so scripts can read NONE, BUFF and DEBUFF and convert
 * raw values. __CastFrom accepts an integer, which it casts directly, or one of those exact names;
 * any other input raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGBuffTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EWCGBuffType);
			// Enum instances need no methods or properties, so every object-side count is zero.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 4 covers the three constants plus the __CastFrom function.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGBuffType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BUFF", EWCGBuffType.BUFF);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DEBUFF", EWCGBuffType.DEBUFF);
			
			// Lua calls this as EWCGBuffType.__CastFrom(x), with x as argument 1.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		
		
		
		
		
		/// <summary>
		/// Lets native Lua call this static method in AOT builds.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// The integer is cast as is, so numbers outside the named members are passed
				// through unchanged.
				translator.PushEWCGBuffType(L, (EWCGBuffType)LuaAPI.xlua_tointeger(L, 1));
				
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Comparison is exact and case-sensitive against each name in turn.
			    if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGBuffType(L, EWCGBuffType.NONE);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "BUFF"))
                {
                    translator.PushEWCGBuffType(L, EWCGBuffType.BUFF);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "DEBUFF"))
                {
                    translator.PushEWCGBuffType(L, EWCGBuffType.DEBUFF);
                }
                else{
			        return LuaAPI.luaL_error(L, "invalid string for EWCGBuffType!");
                }
			}
			else
			{
				// Tables, booleans, nil and other non-number, non-string arguments end here.
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGBuffType! Expect number or string, got + " + lua_type);
			}
            
            return 1;
        }
        
		
		
    }
}
