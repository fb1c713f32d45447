/*
 * Registers GarvaFen.AdditionTimeType with Lua. The INFINATE and TIMER constants are put on the
 * class table. __CastFrom converts a Lua number or either name into the enum, pushing exactly one
 * value or raising a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class GarvaFenAdditionTimeTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero counts leave the enum's object side with no methods or properties.
			Utils.BeginObjectRegister(typeof(GarvaFen.AdditionTimeType), L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(typeof(GarvaFen.AdditionTimeType), L, translator, null, null, 
			    null, null, null);

		    // Three class entries: INFINATE, TIMER and __CastFrom.
		    Utils.BeginClassRegister(typeof(GarvaFen.AdditionTimeType), L, null, 3, 0, 0);
			
			
			
			// Registered under the spelling INFINATE, so Lua code must use that exact key.
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "INFINATE", GarvaFen.AdditionTimeType.INFINATE);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "TIMER", GarvaFen.AdditionTimeType.TIMER);
			
            
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(GarvaFen.AdditionTimeType), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            // The translator is looked up again from L because a callback receives only the state
            // pointer.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // An integer with no named member still converts, since the cast has no range
                // check.
                translator.PushGarvaFenAdditionTimeType(L, (GarvaFen.AdditionTimeType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "INFINATE"))
                {
                    translator.PushGarvaFenAdditionTimeType(L, GarvaFen.AdditionTimeType.INFINATE);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TIMER"))
                {
                    translator.PushGarvaFenAdditionTimeType(L, GarvaFen.AdditionTimeType.TIMER);
                }
					
                else
                {
                    // luaL_error raises a Lua error; the return only satisfies the method's int
                    // signature.
                    return LuaAPI.luaL_error(L, "invalid string for GarvaFen.AdditionTimeType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for GarvaFen.AdditionTimeType! Expect number or string, got + " + lua_type);
            }

            return 1;
        }
    }
    
}
