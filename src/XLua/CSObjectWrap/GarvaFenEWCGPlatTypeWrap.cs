/*
 * Exposes the GarvaFen.EWCGPlatType enum to Lua. __Register puts its eight constants and a
 * __CastFrom converter on the Lua class table. __CastFrom accepts either a Lua integer or a
 * constant name and pushes the matching enum value. Names are tested one by one in registration
 * order, so a lookup by name costs up to eight string comparisons before an unmatched string
 * raises an error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class GarvaFenEWCGPlatTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            // Looks up the translator tied to this Lua state; every RegisterObject call below uses
            // it to push the enum values.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(GarvaFen.EWCGPlatType), L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(typeof(GarvaFen.EWCGPlatType), L, translator, null, null, 
			    null, null, null);

		    // 9 is the eight constants plus __CastFrom; adding a constant means raising it.
		    Utils.BeginClassRegister(typeof(GarvaFen.EWCGPlatType), L, null, 9, 0, 0);
			
			
			
			// Each RegisterObject call stores one enum value under its name in the class table, so
			// Lua reads them as fields of the class.
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "NONE", GarvaFen.EWCGPlatType.NONE);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "SELF", GarvaFen.EWCGPlatType.SELF);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "INTERNAL", GarvaFen.EWCGPlatType.INTERNAL);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "EXTERNAL_DEMO", GarvaFen.EWCGPlatType.EXTERNAL_DEMO);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "GOOGLE", GarvaFen.EWCGPlatType.GOOGLE);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "GOOGLE_SEA", GarvaFen.EWCGPlatType.GOOGLE_SEA);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "CN", GarvaFen.EWCGPlatType.CN);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "TAPTAP", GarvaFen.EWCGPlatType.TAPTAP);
			
            
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(GarvaFen.EWCGPlatType), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Number path: there is no range check, so an integer not among the eight still
                // produces an EWCGPlatType value.
                translator.PushGarvaFenEWCGPlatType(L, (GarvaFen.EWCGPlatType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // String path: NONE is tested first, and the checks end at the first equal name.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushGarvaFenEWCGPlatType(L, GarvaFen.EWCGPlatType.NONE);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SELF"))
                {
                    translator.PushGarvaFenEWCGPlatType(L, GarvaFen.EWCGPlatType.SELF);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "INTERNAL"))
                {
                    translator.PushGarvaFenEWCGPlatType(L, GarvaFen.EWCGPlatType.INTERNAL);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "EXTERNAL_DEMO"))
                {
                    translator.PushGarvaFenEWCGPlatType(L, GarvaFen.EWCGPlatType.EXTERNAL_DEMO);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GOOGLE"))
                {
                    translator.PushGarvaFenEWCGPlatType(L, GarvaFen.EWCGPlatType.GOOGLE);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GOOGLE_SEA"))
                {
                    translator.PushGarvaFenEWCGPlatType(L, GarvaFen.EWCGPlatType.GOOGLE_SEA);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "CN"))
                {
                    translator.PushGarvaFenEWCGPlatType(L, GarvaFen.EWCGPlatType.CN);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TAPTAP"))
                {
                    translator.PushGarvaFenEWCGPlatType(L, GarvaFen.EWCGPlatType.TAPTAP);
                }
					
                else
                {
                    // Any string that equals none of the eight names raises a Lua error here.
                    return LuaAPI.luaL_error(L, "invalid string for GarvaFen.EWCGPlatType!");
                }
            }
            else
            {
                // Reached for nil, booleans, tables, functions and userdata; the message embeds
                // the received Lua type.
                return LuaAPI.luaL_error(L, "invalid lua type for GarvaFen.EWCGPlatType! Expect number or string, got + " + lua_type);
            }

            // One value is left on the stack for Lua.
            return 1;
        }
    }
    
}
