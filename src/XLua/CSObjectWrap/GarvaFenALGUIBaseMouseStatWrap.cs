/*
 * Exposes GarvaFen.ALGUIBaseMouseStat to Lua. __Register builds a class table holding its five
 * named states and a __CastFrom converter for the current Lua state. When Lua later calls
 * __CastFrom, it finds the translator again and converts a number or a member-name string to the
 * enum. It pushes that value or raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class GarvaFenALGUIBaseMouseStatWrap
    {
        public static void __Register(System.IntPtr L)
        {
// Binds to this state's translator and opens instance registration with every member count zero.
ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);            Utils.BeginObjectRegister(typeof(GarvaFen.ALGUIBaseMouseStat), L, translator, 0, 0, 0, 0, -1);
            // Closes the instance side with no methods, getters or setters.
            Utils.EndObjectRegister(typeof(GarvaFen.ALGUIBaseMouseStat), L, translator, null, null, 
                null, null, null);


            // The count 6 covers NORMAL, OVER, DOWN, FOCUS, DRAG_OVER and __CastFrom.
            Utils.BeginClassRegister(typeof(GarvaFen.ALGUIBaseMouseStat), L, null, 6, 0, 0);
            
            // Stack slot -4 is the class table that receives each entry.
            Utils.RegisterObject(L, translator, -4, "NORMAL", GarvaFen.ALGUIBaseMouseStat.NORMAL);
            
            Utils.RegisterObject(L, translator, -4, "OVER", GarvaFen.ALGUIBaseMouseStat.OVER);
            
            Utils.RegisterObject(L, translator, -4, "DOWN", GarvaFen.ALGUIBaseMouseStat.DOWN);
            
            Utils.RegisterObject(L, translator, -4, "FOCUS", GarvaFen.ALGUIBaseMouseStat.FOCUS);
            
            Utils.RegisterObject(L, translator, -4, "DRAG_OVER", GarvaFen.ALGUIBaseMouseStat.DRAG_OVER);
            
            
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);

			
            // Finishes the class table once every constant and the converter are in place.
            Utils.EndClassRegister(typeof(GarvaFen.ALGUIBaseMouseStat), L, translator);
        }

        
        /// <summary>
        /// Marks the callback so native Lua can call it under ahead-of-time compilation.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// A numeric argument is cast without validation, so out-of-range numbers produce
				// unnamed values.
				translator.PushGarvaFenALGUIBaseMouseStat(L, (GarvaFen.ALGUIBaseMouseStat)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
                // Accepts exactly the five registered names. For example, "DRAG_OVER" pushes
                // DRAG_OVER.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NORMAL"))
                    translator.PushGarvaFenALGUIBaseMouseStat(L, GarvaFen.ALGUIBaseMouseStat.NORMAL);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "OVER"))
                    translator.PushGarvaFenALGUIBaseMouseStat(L, GarvaFen.ALGUIBaseMouseStat.OVER);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DOWN"))
                    translator.PushGarvaFenALGUIBaseMouseStat(L, GarvaFen.ALGUIBaseMouseStat.DOWN);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FOCUS"))
                    translator.PushGarvaFenALGUIBaseMouseStat(L, GarvaFen.ALGUIBaseMouseStat.FOCUS);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DRAG_OVER"))
                    translator.PushGarvaFenALGUIBaseMouseStat(L, GarvaFen.ALGUIBaseMouseStat.DRAG_OVER);
                else
                    return LuaAPI.luaL_error(L, "invalid string for GarvaFen.ALGUIBaseMouseStat!");
			}
			else
			{
				// Rejects every other Lua type, including an existing ALGUIBaseMouseStat userdata.
				// luaL_error raises, so the return value is never used as a result.
				return LuaAPI.luaL_error(L, "invalid lua type for GarvaFen.ALGUIBaseMouseStat! Expect number or string, got + " + lua_type);
			}
            
            // Tells Lua the single pushed enum is the result.
            return 1;
        }
    }
}
