/*
 * Exposes GarvaFen.CreatureActionLayer to Lua. __Register publishes its five layer constants
 * (BASE, LOWER_ACTION, BASE_ACTION, HIGER_ACTION, ADDITION_ACTION) on the class table along with
 * __CastFrom. __CastFrom turns a Lua integer or one of those names into the enum and pushes it.
 * Both methods must stay in step: a constant added to the enum needs a RegisterObject call, a
 * string branch and a higher class count.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class GarvaFenCreatureActionLayerWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(GarvaFen.CreatureActionLayer), L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(typeof(GarvaFen.CreatureActionLayer), L, translator, null, null, 
			    null, null, null);

		    // 6 is the five constants plus __CastFrom.
		    Utils.BeginClassRegister(typeof(GarvaFen.CreatureActionLayer), L, null, 6, 0, 0);
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "BASE", GarvaFen.CreatureActionLayer.BASE);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "LOWER_ACTION", GarvaFen.CreatureActionLayer.LOWER_ACTION);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "BASE_ACTION", GarvaFen.CreatureActionLayer.BASE_ACTION);
			
			// Spelled HIGER_ACTION as in the enum, so Lua must use that key.
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "HIGER_ACTION", GarvaFen.CreatureActionLayer.HIGER_ACTION);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ADDITION_ACTION", GarvaFen.CreatureActionLayer.ADDITION_ACTION);
			
            
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(GarvaFen.CreatureActionLayer), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is inspected; any further arguments are ignored.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Lua numbers go straight through the cast, so an integer outside the declared
                // layers still yields a CreatureActionLayer value.
                translator.PushGarvaFenCreatureActionLayer(L, (GarvaFen.CreatureActionLayer)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The string is compared against each name in the same order they are registered,
                // and the first equal name wins.
                if (LuaAPI.xlua_is_eq_str(L, 1, "BASE"))
                {
                    translator.PushGarvaFenCreatureActionLayer(L, GarvaFen.CreatureActionLayer.BASE);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LOWER_ACTION"))
                {
                    translator.PushGarvaFenCreatureActionLayer(L, GarvaFen.CreatureActionLayer.LOWER_ACTION);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BASE_ACTION"))
                {
                    translator.PushGarvaFenCreatureActionLayer(L, GarvaFen.CreatureActionLayer.BASE_ACTION);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HIGER_ACTION"))
                {
                    translator.PushGarvaFenCreatureActionLayer(L, GarvaFen.CreatureActionLayer.HIGER_ACTION);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ADDITION_ACTION"))
                {
                    translator.PushGarvaFenCreatureActionLayer(L, GarvaFen.CreatureActionLayer.ADDITION_ACTION);
                }
					
                else
                {
                    // Any string not equal to one of the five names ends here.
                    return LuaAPI.luaL_error(L, "invalid string for GarvaFen.CreatureActionLayer!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for GarvaFen.CreatureActionLayer! Expect number or string, got + " + lua_type);
            }

            // Returning 1 reports the single enum value pushed by whichever branch ran.
            return 1;
        }
    }
    
}
