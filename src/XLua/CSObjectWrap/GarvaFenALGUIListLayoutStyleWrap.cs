/*
 * Exposes the GarvaFen.ALGUIListLayoutStyle enum to Lua. __Register fills the Lua class table with
 * the HORIZONTAL and VERTICAL constants and a __CastFrom function. __CastFrom converts a Lua
 * number or constant name into the enum value and pushes it back.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class GarvaFenALGUIListLayoutStyleWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero counts and -1 add no instance methods, getters or setters, so pushed values
			// have no members of their own.
			Utils.BeginObjectRegister(typeof(GarvaFen.ALGUIListLayoutStyle), L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(typeof(GarvaFen.ALGUIListLayoutStyle), L, translator, null, null, 
			    null, null, null);

		    // The 3 equals the entries registered below: two constants plus __CastFrom.
		    Utils.BeginClassRegister(typeof(GarvaFen.ALGUIListLayoutStyle), L, null, 3, 0, 0);
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "HORIZONTAL", GarvaFen.ALGUIListLayoutStyle.HORIZONTAL);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "VERTICAL", GarvaFen.ALGUIListLayoutStyle.VERTICAL);
			
            
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(GarvaFen.ALGUIListLayoutStyle), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast with no range check, so an integer matching no named member
                // still yields an enum value instead of an error.
                translator.PushGarvaFenALGUIListLayoutStyle(L, (GarvaFen.ALGUIListLayoutStyle)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "HORIZONTAL"))
                {
                    translator.PushGarvaFenALGUIListLayoutStyle(L, GarvaFen.ALGUIListLayoutStyle.HORIZONTAL);
                }
					
                else if (LuaAPI.xlua_is_eq_str(L, 1, "VERTICAL"))
                {
                    translator.PushGarvaFenALGUIListLayoutStyle(L, GarvaFen.ALGUIListLayoutStyle.VERTICAL);
                }
					
                else
                {
                    // luaL_error raises a Lua error, so a string naming neither constant pushes
                    // nothing.
                    return LuaAPI.luaL_error(L, "invalid string for GarvaFen.ALGUIListLayoutStyle!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for GarvaFen.ALGUIListLayoutStyle! Expect number or string, got + " + lua_type);
            }

            // Tells Lua that one result, the pushed enum value, was left on the stack.
            return 1;
        }
    }
    
}
