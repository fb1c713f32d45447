/*
 * Binds GarvaFen.RemoveAnimationType for Lua. __Register adds the REMOVE and BLEND constants and a
 * __CastFrom function to the class table. __CastFrom converts a Lua integer or one of those names
 * into the enum, pushing it or raising a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class GarvaFenRemoveAnimationTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No per-instance members are registered; the enum has only class-level entries.
			Utils.BeginObjectRegister(typeof(GarvaFen.RemoveAnimationType), L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(typeof(GarvaFen.RemoveAnimationType), L, translator, null, null, 
			    null, null, null);

		    // Count 3: REMOVE, BLEND and __CastFrom.
		    Utils.BeginClassRegister(typeof(GarvaFen.RemoveAnimationType), L, null, 3, 0, 0);
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "REMOVE", GarvaFen.RemoveAnimationType.REMOVE);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "BLEND", GarvaFen.RemoveAnimationType.BLEND);
			
            
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(GarvaFen.RemoveAnimationType), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is accepted by the cast, including ones that match neither REMOVE
                // nor BLEND.
                translator.PushGarvaFenRemoveAnimationType(L, (GarvaFen.RemoveAnimationType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // A name must equal REMOVE or BLEND; other strings fall through to the error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "REMOVE"))
                {
                    translator.PushGarvaFenRemoveAnimationType(L, GarvaFen.RemoveAnimationType.REMOVE);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BLEND"))
                {
                    translator.PushGarvaFenRemoveAnimationType(L, GarvaFen.RemoveAnimationType.BLEND);
                }
					
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for GarvaFen.RemoveAnimationType!");
                }
            }
            else
            {
                // Arguments that are neither a number nor a string raise a Lua error naming the
                // received type.
                return LuaAPI.luaL_error(L, "invalid lua type for GarvaFen.RemoveAnimationType! Expect number or string, got + " + lua_type);
            }

            // Returns one result, the enum value pushed above.
            return 1;
        }
    }
    
}
