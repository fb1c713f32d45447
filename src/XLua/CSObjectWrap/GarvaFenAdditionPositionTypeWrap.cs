/*
 * Binds GarvaFen.AdditionPositionType for Lua scripts. __Register adds WORLD and PARENT to the
 * class table along with __CastFrom. __CastFrom accepts either a number or one of those names and
 * pushes the matching enum value; other input ends in a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class GarvaFenAdditionPositionTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance members are registered for the enum; the object half is begun and ended
			// with empty entries.
			Utils.BeginObjectRegister(typeof(GarvaFen.AdditionPositionType), L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(typeof(GarvaFen.AdditionPositionType), L, translator, null, null, 
			    null, null, null);

		    Utils.BeginClassRegister(typeof(GarvaFen.AdditionPositionType), L, null, 3, 0, 0);
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "WORLD", GarvaFen.AdditionPositionType.WORLD);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PARENT", GarvaFen.AdditionPositionType.PARENT);
			
            
			// __CastFrom sits beside the constants so Lua code can build this enum from a stored
			// number or name.
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(GarvaFen.AdditionPositionType), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // xlua_tointeger reads argument 1 as an integer, and the cast accepts any integer,
                // named or not.
                translator.PushGarvaFenAdditionPositionType(L, (GarvaFen.AdditionPositionType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tried in order, WORLD then PARENT, and the first match is pushed.
                if (LuaAPI.xlua_is_eq_str(L, 1, "WORLD"))
                {
                    translator.PushGarvaFenAdditionPositionType(L, GarvaFen.AdditionPositionType.WORLD);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PARENT"))
                {
                    translator.PushGarvaFenAdditionPositionType(L, GarvaFen.AdditionPositionType.PARENT);
                }
					
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for GarvaFen.AdditionPositionType!");
                }
            }
            else
            {
                // Tables, nil, booleans and userdata all land here, and the message includes the
                // Lua type that was received.
                return LuaAPI.luaL_error(L, "invalid lua type for GarvaFen.AdditionPositionType! Expect number or string, got + " + lua_type);
            }

            return 1;
        }
    }
    
}
