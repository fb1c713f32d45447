/*
 * Exposes GarvaFen.EALUIWndLayer to Lua. __Register creates, for the current Lua state, a class
 * table holding the eleven named layer values and a __CastFrom function. __CastFrom converts
 * argument 1, either a number cast directly or one of the eleven member names, and pushes the
 * layer value. Unknown strings and other Lua types raise a Lua error instead. Registration and
 * conversion each look up the state's translator separately.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class GarvaFenEALUIWndLayerWrap
    {
        public static void __Register(System.IntPtr L)
        {
// Gets the translator for this state and opens instance registration with all member counts zero.
ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);            Utils.BeginObjectRegister(typeof(GarvaFen.EALUIWndLayer), L, translator, 0, 0, 0, 0, -1);
            // No instance methods or accessors are added, so layer values carry none in Lua.
            Utils.EndObjectRegister(typeof(GarvaFen.EALUIWndLayer), L, translator, null, null, 
                null, null, null);


            // The count 12 equals the eleven layer constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(GarvaFen.EALUIWndLayer), L, null, 12, 0, 0);
            
            // Each of the eleven registrations writes into the table at stack slot -4.
            Utils.RegisterObject(L, translator, -4, "NONE", GarvaFen.EALUIWndLayer.NONE);
            
            Utils.RegisterObject(L, translator, -4, "GAME_WORLD_UI_NOOP", GarvaFen.EALUIWndLayer.GAME_WORLD_UI_NOOP);
            
            Utils.RegisterObject(L, translator, -4, "GAME_WORLD_UI", GarvaFen.EALUIWndLayer.GAME_WORLD_UI);
            
            Utils.RegisterObject(L, translator, -4, "BACKGROUND", GarvaFen.EALUIWndLayer.BACKGROUND);
            
            Utils.RegisterObject(L, translator, -4, "NORMAL", GarvaFen.EALUIWndLayer.NORMAL);
            
            Utils.RegisterObject(L, translator, -4, "ADDITION_NOOP", GarvaFen.EALUIWndLayer.ADDITION_NOOP);
            
            Utils.RegisterObject(L, translator, -4, "ADDITION", GarvaFen.EALUIWndLayer.ADDITION);
            
            Utils.RegisterObject(L, translator, -4, "NOTICE_NOOP", GarvaFen.EALUIWndLayer.NOTICE_NOOP);
            
            Utils.RegisterObject(L, translator, -4, "NOTICE", GarvaFen.EALUIWndLayer.NOTICE);
            
            Utils.RegisterObject(L, translator, -4, "TOP_NOOP", GarvaFen.EALUIWndLayer.TOP_NOOP);
            
            Utils.RegisterObject(L, translator, -4, "TOP", GarvaFen.EALUIWndLayer.TOP);
            
            
            // The converter goes into the same table, after the constants.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);

			
            // Closes the class table. It follows every constant and the converter.
            Utils.EndClassRegister(typeof(GarvaFen.EALUIWndLayer), L, translator);
        }

        
        /// <summary>
        /// Lets native Lua call this static method under ahead-of-time compilation.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			// Only argument 1 is examined; extra arguments are ignored.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// No bounds check: for example, 500 becomes an EALUIWndLayer that no member names.
				translator.PushGarvaFenEALUIWndLayer(L, (GarvaFen.EALUIWndLayer)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
                // Names are compared one after another in registration order. "TOP" is checked
                // last, after ten failed comparisons.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                    translator.PushGarvaFenEALUIWndLayer(L, GarvaFen.EALUIWndLayer.NONE);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_WORLD_UI_NOOP"))
                    translator.PushGarvaFenEALUIWndLayer(L, GarvaFen.EALUIWndLayer.GAME_WORLD_UI_NOOP);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_WORLD_UI"))
                    translator.PushGarvaFenEALUIWndLayer(L, GarvaFen.EALUIWndLayer.GAME_WORLD_UI);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BACKGROUND"))
                    translator.PushGarvaFenEALUIWndLayer(L, GarvaFen.EALUIWndLayer.BACKGROUND);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NORMAL"))
                    translator.PushGarvaFenEALUIWndLayer(L, GarvaFen.EALUIWndLayer.NORMAL);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ADDITION_NOOP"))
                    translator.PushGarvaFenEALUIWndLayer(L, GarvaFen.EALUIWndLayer.ADDITION_NOOP);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ADDITION"))
                    translator.PushGarvaFenEALUIWndLayer(L, GarvaFen.EALUIWndLayer.ADDITION);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NOTICE_NOOP"))
                    translator.PushGarvaFenEALUIWndLayer(L, GarvaFen.EALUIWndLayer.NOTICE_NOOP);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NOTICE"))
                    translator.PushGarvaFenEALUIWndLayer(L, GarvaFen.EALUIWndLayer.NOTICE);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TOP_NOOP"))
                    translator.PushGarvaFenEALUIWndLayer(L, GarvaFen.EALUIWndLayer.TOP_NOOP);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TOP"))
                    translator.PushGarvaFenEALUIWndLayer(L, GarvaFen.EALUIWndLayer.TOP);
                else
                    return LuaAPI.luaL_error(L, "invalid string for GarvaFen.EALUIWndLayer!");
			}
			else
			{
				// Nil, booleans, tables and userdata, including an existing layer value, raise a
				// Lua error. luaL_error raises, so this return is only for the C# signature.
				return LuaAPI.luaL_error(L, "invalid lua type for GarvaFen.EALUIWndLayer! Expect number or string, got + " + lua_type);
			}
            
            // Reports the single pushed layer value as the result.
            return 1;
        }
    }
}
